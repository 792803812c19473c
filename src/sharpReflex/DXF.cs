/*
 * Moves the drawing model between the shared ModuloReflex collections and DXF files through the
 * netDxf library. The DXF layer name tells walls, screens, references and sources apart. Export
 * methods build a DxfDocument in memory and put each kind of element on its own coloured layer;
 * they then ask for a file name with a SaveFileDialog and report the result of the save in a
 * message box. Import loads one document and runs the wall, screen, source and reference readers
 * over it in that order. Each reader scales coordinates to metres with toMetros and turns arcs,
 * circles and ellipses into chains of short Pared segments. The remaining helpers order vertices
 * around their centroid and build a closed ring of walls from them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using netDxf;
using netDxf.Entities;
using netDxf.Header;
using netDxf.Tables;
using netDxf.Units;

namespace sharpReflex
{
    /// <summary>
    /// Only static methods and no fields. All model data lives in the static ModuloReflex lists,
    /// and the import methods and the full export reach the main form through frmReflex.Instance,
    /// so that instance must already be set when they run.
    /// </summary>
    public class DXF
    {
        #region Exportar DXF

        /// <summary>
        /// Writes each Pared as one straight Line from VerticeInicial to VerticeFinal, using only X
        /// and Y, so the lines lie in the z = 0 plane. An empty list still produces a file holding
        /// just the layer.
        /// </summary>
        public static void ExportarParedesDXF(List<Pared> paredes)
        {
            DxfDocument dxf = new DxfDocument();
            // The layer name is the key the import side matches on, so renaming it here stops
            // ImportarParedesDXF from finding these lines.
            Layer layer = new Layer("wall") { Color = AciColor.Green };
            dxf.Layers.Add(layer);

            foreach (var pared in paredes)
            {
                netDxf.Entities.Line line = new netDxf.Entities.Line(new netDxf.Vector2(pared.VerticeInicial.X, pared.VerticeInicial.Y),
                    new netDxf.Vector2(pared.VerticeFinal.X, pared.VerticeFinal.Y))
                {
                    Layer = layer
                };
                dxf.Entities.Add(line);
            }

            // The document is complete before the dialog opens, so cancelling simply discards the
            // built entities and writes nothing.
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "File DXF|*.dxf";
                sfd.Title = "Export walls to DXF:";
                // The DialogResult is not read; a cancelled dialog leaves FileName as an empty
                // string, which the test below catches so nothing is saved and no message appears.
                sfd.ShowDialog();

                if (sfd.FileName != "")
                {
                    // A failing save, such as a locked or read-only path, is caught here and
                    // reported in a message box; nothing is rethrown to the caller.
                    try
                    {
                        dxf.Save(sfd.FileName);
                        MessageBox.Show("Wall exported successfully.");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on wall export: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Same line export as for walls but on a cyan layer named screen, which
        /// ImportarPantallasDXF matches; whatever list is passed in is written as screens.
        /// </summary>
        public static void ExportarPantallasDXF(List<Pared> paredes)
        {
            DxfDocument dxf = new DxfDocument();
            Layer layer = new Layer("screen") { Color = AciColor.Cyan };
            dxf.Layers.Add(layer);

            foreach (var pared in paredes)
            {
                netDxf.Entities.Line line = new netDxf.Entities.Line(new netDxf.Vector2(pared.VerticeInicial.X, pared.VerticeInicial.Y),
                    new netDxf.Vector2(pared.VerticeFinal.X, pared.VerticeFinal.Y))
                {
                    Layer = layer
                };
                dxf.Entities.Add(line);
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "File DXF|*.dxf";
                sfd.Title = "Export screens to DXF:";
                sfd.ShowDialog();

                if (sfd.FileName != "")
                {
                    try
                    {
                        dxf.Save(sfd.FileName);
                        MessageBox.Show("Screens exported successfully.");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on screens export: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Each source becomes two entities on a red source layer: an arc of radius 0.5 running
        /// from AnguloInicial to AnguloFinal, passed unchanged as netDxf's degree angles, and a
        /// circle of radius 0.1 marking the position.
        /// </summary>
        public static void ExportarFuentesDXF(List<SourcePoint> fuentes)
        {
            DxfDocument dxf = new DxfDocument();
            Layer layer = new Layer("source") { Color = AciColor.Red };
            dxf.Layers.Add(layer);

            foreach (var fuente in fuentes)
            {
                netDxf.Entities.Arc arc = new netDxf.Entities.Arc(new netDxf.Vector3(fuente.Ubicacion.X, fuente.Ubicacion.Y, 0), 0.5, fuente.AnguloInicial, fuente.AnguloFinal);
                netDxf.Entities.Circle circle = new Circle(new netDxf.Vector3(fuente.Ubicacion.X, fuente.Ubicacion.Y, 0), 0.1);
                arc.Layer = layer;
                circle.Layer = layer;
                // Only the arc carries the angle data; ImportarFuentesDXF reads arcs on this layer
                // back and does not read the circle.
                dxf.Entities.Add(circle);
                dxf.Entities.Add(arc);
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "File DXF|*.dxf";
                sfd.Title = "Export sources to DXF:";
                sfd.ShowDialog();

                if (sfd.FileName != "")
                {
                    try
                    {
                        dxf.Save(sfd.FileName);
                        MessageBox.Show("Sources exported successfully.");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on sources export: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// References are written like walls, on a dark grey layer named reference, the name
        /// ImportarReferenciasDXF looks for.
        /// </summary>
        public static void ExportarReferenciasDXF(List<Pared> paredes)
        {
            DxfDocument dxf = new DxfDocument();
            Layer layer = new Layer("reference") { Color = AciColor.DarkGray };
            dxf.Layers.Add(layer);

            foreach (var pared in paredes)
            {
                netDxf.Entities.Line line = new netDxf.Entities.Line(new netDxf.Vector2(pared.VerticeInicial.X, pared.VerticeInicial.Y),
                    new netDxf.Vector2(pared.VerticeFinal.X, pared.VerticeFinal.Y))
                {
                    Layer = layer
                };
                dxf.Entities.Add(line);
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "File DXF|*.dxf";
                sfd.Title = "Export references to DXF:";
                sfd.ShowDialog();

                if (sfd.FileName != "")
                {
                    try
                    {
                        dxf.Save(sfd.FileName);
                        MessageBox.Show("References exported successfully.");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on references export: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one document with every element kind read straight from the static ModuloReflex
        /// lists rather than from parameters, each on its own layer, plus the traced rays, then
        /// saves it through the dialog.
        /// </summary>
        public static void ExportarDXF()
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                DxfDocument dxf = new DxfDocument();

                // Paredes
                Layer layer = new Layer("wall") { Color = AciColor.Green };
                dxf.Layers.Add(layer);
                foreach (var pared in ModuloReflex.Paredes)
                {
                    netDxf.Entities.Line line = new netDxf.Entities.Line(new netDxf.Vector2(pared.VerticeInicial.X, pared.VerticeInicial.Y),
                        new netDxf.Vector2(pared.VerticeFinal.X, pared.VerticeFinal.Y))
                    {
                        Layer = layer
                    };
                    dxf.Entities.Add(line);
                }

                // Pantallas
                layer = new Layer("screen") { Color = AciColor.Cyan };
                dxf.Layers.Add(layer);
                foreach (var pantalla in ModuloReflex.Pantallas)
                {
                    netDxf.Entities.Line line = new netDxf.Entities.Line(new netDxf.Vector2(pantalla.VerticeInicial.X, pantalla.VerticeInicial.Y),
                        new netDxf.Vector2(pantalla.VerticeFinal.X, pantalla.VerticeFinal.Y))
                    {
                        Layer = layer
                    };
                    dxf.Entities.Add(line);
                }

                // Referencias
                layer = new Layer("reference") { Color = AciColor.DarkGray };
                dxf.Layers.Add(layer);
                foreach (var referencia in ModuloReflex.Referencias)
                {
                    netDxf.Entities.Line line = new netDxf.Entities.Line(new netDxf.Vector2(referencia.VerticeInicial.X, referencia.VerticeInicial.Y),
                        new netDxf.Vector2(referencia.VerticeFinal.X, referencia.VerticeFinal.Y))
                    {
                        Layer = layer
                    };
                    dxf.Entities.Add(line);
                }

                // Fuentes
                layer = new Layer("source") { Color = AciColor.Red };
                dxf.Layers.Add(layer);
                // Sources repeat the arc-plus-circle pair of ExportarFuentesDXF, so a full export
                // and a sources-only export read back the same way.
                foreach (var fuente in ModuloReflex.Fuentes)
                {
                    netDxf.Entities.Arc arco = new netDxf.Entities.Arc(new netDxf.Vector3(fuente.Ubicacion.X, fuente.Ubicacion.Y, 0), 0.5, fuente.AnguloInicial, fuente.AnguloFinal);
                    netDxf.Entities.Circle circulo = new Circle(new netDxf.Vector3(fuente.Ubicacion.X, fuente.Ubicacion.Y, 0), 0.1);
                    arco.Layer = layer;
                    circulo.Layer = layer;
                    dxf.Entities.Add(circulo);
                    dxf.Entities.Add(arco);
                }

                // Rayos
                layer = new Layer("rays") { Color = AciColor.Magenta };
                // No import method looks for this layer name by name.
                dxf.Layers.Add(layer);
                // Rays are obtained by running the normal drawing routine against a throwaway 1x1
                // bitmap; what it paints is discarded, and the loop below takes its lines from the
                // shared ModuloReflex.auxDXFLines list.
                Bitmap bitmap = new Bitmap(1, 1);
                Graphics graphics = Graphics.FromImage(bitmap);
                // A new ModuloReflex bound to the form's pbReflex picture box does the tracing,
                // with the same false and true arguments as in ExportarRayos.
                ModuloReflex moduloReflex = new ModuloReflex(frmReflex.Instance.pbReflex);
                moduloReflex.DibujarRayosDeLasFuentes(graphics, false, true);
                graphics.Dispose();
                bitmap.Dispose();
                // Each collected line is moved onto the rays layer before being added, whatever
                // layer it carried before.
                foreach (var rayo in ModuloReflex.auxDXFLines)
                {
                    rayo.Layer = layer;
                    dxf.Entities.Add(rayo);
                }
                // The shared list is emptied after use, so the next export starts from an empty
                // list.
                ModuloReflex.auxDXFLines.Clear();

                sfd.Filter = "File DXF|*.dxf";
                sfd.Title = "Export to DXF:";
                sfd.ShowDialog();

                // If the file name is not an empty string open it for saving.
                if (sfd.FileName != "")
                {
                    try
                    {
                        dxf.Save(sfd.FileName);
                        MessageBox.Show("DXF exported successfully.");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on DXF export: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Exports only the traced rays, collected by the same 1x1 bitmap trace as ExportarDXF but
        /// on a layer named ray. ImportarReferenciasDXF takes such lines in as references only when
        /// the file has no reference layer and the user accepts importing everything.
        /// </summary>
        public static void ExportarRayos()
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                DxfDocument dxf = new DxfDocument();

                // Rayos
                Layer layer = new Layer("ray") { Color = AciColor.Magenta };
                dxf.Layers.Add(layer);
                Bitmap bitmap = new Bitmap(1, 1);
                Graphics graphics = Graphics.FromImage(bitmap);
                ModuloReflex moduloReflex = new ModuloReflex(frmReflex.Instance.pbReflex);
                moduloReflex.DibujarRayosDeLasFuentes(graphics, false, true);
                graphics.Dispose();
                bitmap.Dispose();
                foreach (var rayo in ModuloReflex.auxDXFLines)
                {
                    rayo.Layer = layer;
                    dxf.Entities.Add(rayo);
                }
                ModuloReflex.auxDXFLines.Clear();

                sfd.Filter = "File DXF|*.dxf";
                sfd.Title = "Export rays to DXF:";
                sfd.ShowDialog();

                // If the file name is not an empty string open it for saving.
                if (sfd.FileName != "")
                {
                    try
                    {
                        dxf.Save(sfd.FileName);
                        MessageBox.Show("Rays to DXF exported successfully.");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error on rays to DXF export: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        #endregion

        #region Importar DXF

        /// <summary>
        /// Parses the file once and hands the same DxfDocument to each reader. Walls, screens and
        /// sources each ask their own add-or-replace question. References come last, and their
        /// import-all option takes every entity not on the wall, screen or source layers.
        /// </summary>
        public static void ImportarDXF(string filePath)
        {
            DxfDocument dxf = DxfDocument.Load(filePath);

            ImportarParedesDXF(filePath, dxf);
            ImportarPantallasDXF(filePath, dxf);
            ImportarFuentesDXF(filePath, dxf);
            ImportarReferenciasDXF(filePath, dxf);        
        }

        /// <summary>
        /// Gathers walls from every Line, Polyline2D, Circle, Arc and Ellipse on the wall layer
        /// into auxParedes, then gives that whole list to the form's ActualizarChkLbParedes. When
        /// the file has no wall layer only a warning appears and the model is left as it was.
        /// </summary>
        public static void ImportarParedesDXF(string filePath, DxfDocument dxf)
        {
            List<Pared> auxParedes = new List<Pared>();
            List<Pared> auxParedes2 = new List<Pared>();
            List<PointD> auxVertices = new List<PointD>();

            //Header Variables
            string AcadVer = dxf.DrawingVariables.AcadVer.ToString();
            // Every coordinate below goes through toMetros with LUnits, which holds the enum name
            // of the InsUnits header value, for example Millimeters.
            string LUnits = dxf.DrawingVariables.InsUnits.ToString();
            string InsUnits = dxf.DrawingVariables.InsUnits.ToString();
            // Unidad de medida de los angulos
            string AUnits = dxf.DrawingVariables.AUnits.ToString();

            bool containsParedLayer = false;

            // Un par de preguntas antes de importar
            foreach (var layer in dxf.Layers)
            {
                // Layer names are compared exactly and case-sensitively, so a layer called Wall or
                // WALL is not recognised.
                if (layer.Name == "wall")
                {
                    containsParedLayer = true;
                    // The question is asked only when walls already exist; the break then ends the
                    // scan, so it is asked at most once.
                    if (ModuloReflex.Paredes.Count > 0)
                    {
                        // On Yes the existing walls are copied into auxParedes first, so the form
                        // receives the old walls followed by the new ones. On No the shared list
                        // is cleared at once, before any entity is read, and stays cleared even if
                        // the layer holds no entities.
                        if (MessageBox.Show("Do you want to add the DXF walls to the existing ones?", "Add or Replace:", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            auxParedes.AddRange(ModuloReflex.Paredes);
                        else
                            ModuloReflex.Paredes.Clear();
                        break;
                    }
                }
            }

            if (containsParedLayer)
            {
                // Importar linea
                foreach (netDxf.Entities.Line line in dxf.Entities.Lines)
                {
                    // Each line becomes one wall between its start and end points; Z is dropped.
                    if (line.Layer.Name == "wall")
                    {
                        PointD v1 = new PointD(toMetros(line.StartPoint.X, LUnits), toMetros(line.StartPoint.Y, LUnits), null, null, null);
                        PointD v2 = new PointD(toMetros(line.EndPoint.X, LUnits), toMetros(line.EndPoint.Y, LUnits), null, null, null);
                        auxParedes.Add(new Pared(v1, v2, 0, 0, true, true, true));
                    }
                }

                // Polylines give one wall per pair of consecutive vertices: a four-vertex open
                // polyline yields three walls, and if it is closed a fourth wall runs from the
                // last vertex back to the first.
                foreach (netDxf.Entities.Polyline2D polyline in dxf.Entities.Polylines2D)
                {
                    if (polyline.Layer.Name == "wall")
                    {
                        PointD first = null;
                        PointD prev = null;
                        foreach (var vertice in polyline.Vertexes)
                        {
                            PointD currPoint = new PointD(toMetros(vertice.Position.X, LUnits), toMetros(vertice.Position.Y, LUnits), null, null, null);
                            // The first vertex only seeds prev; walls start from the second vertex
                            // on.
                            if (prev == null)
                            {
                                first = currPoint;
                            }
                            else
                            {
                                auxParedes.Add(new Pared(prev, currPoint, 0, 0, true, true, true));
                            }
                            prev = currPoint;
                        }

                        // Only a closed polyline gets the wrap-around wall; an open one leaves its
                        // first and last vertices unjoined.
                        if(polyline.IsClosed)
                        {
                            // The closing point is rebuilt from Vertexes[0] rather than reusing
                            // first, giving a new PointD with the same coordinates.
                            PointD last = new PointD(toMetros(polyline.Vertexes[0].Position.X, LUnits), toMetros(polyline.Vertexes[0].Position.Y, LUnits), null, null, null);
                            if (prev == null)
                            {
                                first = last;
                            }
                            else
                            {
                                auxParedes.Add(new Pared(prev, last, 0, 0, true, true, true));
                            }                        
                        }
                    }
                }

                // Circles, arcs and ellipses have no straight edges, so the helper routines
                // approximate them as chains of short walls, which are appended in order.
                foreach (netDxf.Entities.Circle circle in dxf.Entities.Circles)
                {
                    if (circle.Layer.Name == "wall")
                    {
                        List<Pared> aux = CircleToSegments(circle, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                foreach (var arc in dxf.Entities.Arcs)
                {
                    if (arc.Layer.Name == "wall")
                    {
                        List<Pared> aux = ArcToSegments(arc, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                foreach (var ellipse in dxf.Entities.Ellipses)
                {
                    if (ellipse.Layer.Name == "wall")
                    {
                        List<Pared> aux = EllipseToSegments(ellipse, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                // Actualizar CheckList
                frmReflex.Instance.ActualizarChkLbParedes(auxParedes);
                // A SelectedIndex of -1 leaves no wall selected in the refilled list.
                frmReflex.Instance.chklbParedes.SelectedIndex = -1;
            }
            else
            {
                MessageBox.Show("There is no layer wall.", "Warning:", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Screen import, matching the wall import step for step but on the screen layer. Its
        /// result goes to ActualizarChkLbPantallas, with the existing screens kept in front on Yes
        /// or cleared on No.
        /// </summary>
        public static void ImportarPantallasDXF(string filePath, DxfDocument dxf)
        {
            List<Pared> auxParedes = new List<Pared>();
            List<Pared> auxParedes2 = new List<Pared>();
            List<PointD> auxVertices = new List<PointD>();

            //Header Variables
            string AcadVer = dxf.DrawingVariables.AcadVer.ToString();
            string LUnits = dxf.DrawingVariables.InsUnits.ToString();
            string InsUnits = dxf.DrawingVariables.InsUnits.ToString();
            // Unidad de medida de los angulos
            string AUnits = dxf.DrawingVariables.AUnits.ToString();

            bool containsPantallaLayer = false;

            // Un par de preguntas antes de importar
            foreach (var layer in dxf.Layers)
            {
                if (layer.Name == "screen")
                {
                    containsPantallaLayer = true;
                    if (ModuloReflex.Pantallas.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to add the DXF screens to the existing ones? ", "Add or Replace:", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            auxParedes.AddRange(ModuloReflex.Pantallas);
                        else
                            ModuloReflex.Pantallas.Clear();
                        break;
                    }
                }
            }

            if (containsPantallaLayer)
            {
                // Import line
                foreach (netDxf.Entities.Line line in dxf.Entities.Lines)
                {
                    if (line.Layer.Name == "screen")
                    {
                        PointD v1 = new PointD(toMetros(line.StartPoint.X, LUnits), toMetros(line.StartPoint.Y, LUnits), null, null, null);
                        PointD v2 = new PointD(toMetros(line.EndPoint.X, LUnits), toMetros(line.EndPoint.Y, LUnits), null, null, null);
                        auxParedes.Add(new Pared(v1, v2, 0, 0, true, true, true));
                    }
                }

                foreach (netDxf.Entities.Polyline2D polyline in dxf.Entities.Polylines2D)
                {
                    if (polyline.Layer.Name == "screen")
                    {
                        PointD first = null;
                        PointD prev = null;
                        foreach (var vertice in polyline.Vertexes)
                        {
                            PointD currPoint = new PointD(toMetros(vertice.Position.X, LUnits), toMetros(vertice.Position.Y, LUnits), null, null, null);
                            if (prev == null)
                            {
                                first = currPoint;
                            }
                            else
                            {
                                auxParedes.Add(new Pared(prev, currPoint, 0, 0, true, true, true));
                            }
                            prev = currPoint;
                        }

                        if (polyline.IsClosed)
                        {
                            PointD last = new PointD(toMetros(polyline.Vertexes[0].Position.X, LUnits), toMetros(polyline.Vertexes[0].Position.Y, LUnits), null, null, null);
                            if (prev == null)
                            {
                                first = last;
                            }
                            else
                            {
                                auxParedes.Add(new Pared(prev, last, 0, 0, true, true, true));
                            }
                        }
                    }
                }

                foreach (netDxf.Entities.Circle circle in dxf.Entities.Circles)
                {
                    if (circle.Layer.Name == "screen")
                    {
                        List<Pared> aux = CircleToSegments(circle, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                foreach (var arc in dxf.Entities.Arcs)
                {
                    if (arc.Layer.Name == "screen")
                    {
                        List<Pared> aux = ArcToSegments(arc, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                foreach (var ellipse in dxf.Entities.Ellipses)
                {
                    if (ellipse.Layer.Name == "screen")
                    {
                        List<Pared> aux = EllipseToSegments(ellipse, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                // Actualizar CheckList
                frmReflex.Instance.ActualizarChkLbPantallas(auxParedes);
                frmReflex.Instance.chklbPantallas.SelectedIndex = -1;
            }
            else
            {
                MessageBox.Show("There is no layer screen.", "Warning:", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Differs from the wall and screen imports in two ways. New segments are appended straight
        /// to ModuloReflex.Referencias instead of going to the form. When the file has no reference
        /// layer, the user may import every entity not on the wall, screen or source layers as
        /// references.
        /// </summary>
        public static void ImportarReferenciasDXF(string filePath, DxfDocument dxf)
        {
            List<Pared> auxParedes = new List<Pared>();
            List<Pared> auxParedes2 = new List<Pared>();
            List<PointD> auxVertices = new List<PointD>();

            //Header Variables
            string AcadVer = dxf.DrawingVariables.AcadVer.ToString();
            string LUnits = dxf.DrawingVariables.InsUnits.ToString();
            string InsUnits = dxf.DrawingVariables.InsUnits.ToString();
            // Unidad de medida de los angulos
            string AUnits = dxf.DrawingVariables.AUnits.ToString();

            bool containsReferenceLayer = false;
            // Set only after a missing reference layer and a Yes to the second question; it widens
            // every entity filter below.
            bool importAll = false;

            // Un par de preguntas antes de importar
            foreach (var layer in dxf.Layers)
            {
                if (layer.Name == "reference")
                {
                    containsReferenceLayer = true;
                    // Yes needs no copy here, because Referencias stays intact and the AddRange at
                    // the end appends to it; No clears the list before reading.
                    if (ModuloReflex.Referencias.Count > 0)
                    {
                        // On Yes the DXF references are added onto the current ones at the end.
                        if (MessageBox.Show("Do you want to add the DXF references to the existing ones? ", "Add or Replace:", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            ModuloReflex.Referencias.Clear();
                        break;
                    }
                }
            }

            if (!containsReferenceLayer)
            {
                MessageBox.Show("There is no layer reference.", "Warning:", MessageBoxButtons.OK);
                // Two dialogs in a row: first the warning, then the question whether to take the
                // whole drawing as references.
                if (MessageBox.Show("Do you want to add the DXF content as references to this proyect? ", "Warning:", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    importAll = true;
                }
            }

            if (containsReferenceLayer || importAll)
            {
                // Importar linea
                foreach (netDxf.Entities.Line line in dxf.Entities.Lines)
                {
                    // An entity qualifies if it lies on reference or, in import-all mode, on any
                    // layer other than wall, screen and source. A line on layer 0 is taken only in
                    // import-all mode, and a line on wall never is.
                    if (line.Layer.Name == "reference" || (importAll && (line.Layer.Name != "wall" && line.Layer.Name != "screen" && line.Layer.Name != "source")))
                    {
                        PointD v1 = new PointD(toMetros(line.StartPoint.X, LUnits), toMetros(line.StartPoint.Y, LUnits), null, null, null);
                        PointD v2 = new PointD(toMetros(line.EndPoint.X, LUnits), toMetros(line.EndPoint.Y, LUnits), null, null, null);
                        auxParedes.Add(new Pared(v1, v2, 0, 0, true, true, true));
                    }
                }

                foreach (netDxf.Entities.Polyline2D polyline in dxf.Entities.Polylines2D)
                {
                    if (polyline.Layer.Name == "reference" || (importAll && (polyline.Layer.Name != "wall" && polyline.Layer.Name != "screen" && polyline.Layer.Name != "source")))
                    {
                        PointD first = null;
                        PointD prev = null;
                        foreach (var vertice in polyline.Vertexes)
                        {
                            PointD currPoint = new PointD(toMetros(vertice.Position.X, LUnits), toMetros(vertice.Position.Y, LUnits), null, null, null);
                            if (prev == null)
                            {
                                first = currPoint;
                            }
                            else
                            {
                                auxParedes.Add(new Pared(prev, currPoint, 0, 0, true, true, true));
                            }
                            prev = currPoint;
                        }

                        if (polyline.IsClosed)
                        {
                            PointD last = new PointD(toMetros(polyline.Vertexes[0].Position.X, LUnits), toMetros(polyline.Vertexes[0].Position.Y, LUnits), null, null, null);
                            if (prev == null)
                            {
                                first = last;
                            }
                            else
                            {
                                auxParedes.Add(new Pared(prev, last, 0, 0, true, true, true));
                            }
                        }
                    }
                }

                foreach (netDxf.Entities.Circle circle in dxf.Entities.Circles)
                {
                    if (circle.Layer.Name == "reference" || (importAll && (circle.Layer.Name != "wall" && circle.Layer.Name != "screen" && circle.Layer.Name != "source")))
                    {
                        List<Pared> aux = CircleToSegments(circle, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                foreach (var arc in dxf.Entities.Arcs)
                {
                    if (arc.Layer.Name == "reference" || (importAll && (arc.Layer.Name != "wall" && arc.Layer.Name != "screen" && arc.Layer.Name != "source")))
                    {
                        List<Pared> aux = ArcToSegments(arc, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                foreach (var ellipse in dxf.Entities.Ellipses)
                {
                    if (ellipse.Layer.Name == "reference" || (importAll && (ellipse.Layer.Name != "wall" && ellipse.Layer.Name != "screen" && ellipse.Layer.Name != "source")))
                    {
                        List<Pared> aux = EllipseToSegments(ellipse, LUnits);
                        foreach (var pared in aux)
                        {
                            auxParedes.Add(pared);
                        }
                    }
                }

                // Actualizar referencias
                ModuloReflex.Referencias.AddRange(auxParedes);
                // Invalidate asks the picture box to repaint so the new references appear; no
                // check list is updated for references.
                frmReflex.Instance.pbReflex.Invalidate();
            }
        }

        /// <summary>
        /// Turns each Arc on the source layer into a SourcePoint at the arc centre, with the arc's
        /// angular width in degrees and a unit direction pointing to the middle of the arc. Other
        /// entity kinds on that layer are not read.
        /// </summary>
        public static void ImportarFuentesDXF(string filePath, DxfDocument dxf)
        {
            List<SourcePoint> auxFuentes = new List<SourcePoint>();

            //Header Variables
            string AcadVer = dxf.DrawingVariables.AcadVer.ToString();
            string LUnits = dxf.DrawingVariables.InsUnits.ToString();
            string InsUnits = dxf.DrawingVariables.InsUnits.ToString();
            // Unidad de medida de los angulos
            string AUnits = dxf.DrawingVariables.AUnits.ToString();

            bool containsFuentesLayer = false;

            // Un par de preguntas antes de importar
            foreach (var layer in dxf.Layers)
            {
                if (layer.Name == "source")
                {
                    containsFuentesLayer = true;
                    // Same add-or-replace rule as for walls: Yes puts the existing sources at the
                    // front of auxFuentes, No clears them.
                    if (ModuloReflex.Fuentes.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to add the DXF sources to the existing ones? ", "Add or Replace:", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            auxFuentes.AddRange(ModuloReflex.Fuentes);
                        else
                            ModuloReflex.Fuentes.Clear();
                        break;
                    }
                }
            }

            if (containsFuentesLayer)
            {
                // Importar arco
                foreach (netDxf.Entities.Arc arc in dxf.Entities.Arcs)
                {
                    if (arc.Layer.Name == "source")
                    {
                        // The scaled radius only places the midpoint; it cancels out of the
                        // direction once divided by length.
                        double radio = toMetros(arc.Radius, LUnits);
                        PointD centro = new PointD(toMetros(arc.Center.X, LUnits), toMetros(arc.Center.Y, LUnits), null, null, null);
                        double anguloInicio = arc.StartAngle;
                        double anguloFin = arc.EndAngle;
                        // An end angle below the start means the arc crosses 0°, so 360 is added:
                        // start 300 and end 60 become 300 and 420, a width of 120°.
                        if (anguloFin < anguloInicio)
                        {
                            anguloFin = 360 + anguloFin;
                        }
                        // Continuing the example, the mid angle is (300 + 420) / 2 = 360°, whose
                        // cosine and sine give a direction of about (1, 0).
                        double medioAnguloRad = DegToRad((anguloInicio + anguloFin) / 2);
                        double px = centro.X + radio * Math.Cos(medioAnguloRad);
                        double py = centro.Y + radio * Math.Sin(medioAnguloRad);

                        double dx = px - centro.X;
                        double dy = py - centro.Y;
                        // The length equals the radius up to rounding, so the division leaves the
                        // cosine and sine of the mid angle; a zero radius makes dx, dy and length
                        // all 0, and both components NaN.
                        double length = Math.Sqrt(dx * dx + dy * dy);

                        double unitDirX = dx / length;
                        double unitDirY = dy / length;

                        // The direction is narrowed to float for System.Numerics.Vector2; the 1
                        // and true arguments are the same for every imported source.
                        auxFuentes.Add(new SourcePoint(centro, anguloFin - anguloInicio, new System.Numerics.Vector2((float)unitDirX, (float)unitDirY), 1, true));
                    }
                }

                // Actualizar CheckList
                frmReflex.Instance.ActualizarChkLbFuentes(auxFuentes);
                // Clears the selection after the source check list is refilled.
                frmReflex.Instance.chklbFuentes.SelectedIndex = -1;
            }
            else
            {
                MessageBox.Show("There is no layer source.", "Warning:", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Approximates an arc by walls about one degree apart, from the exact start point to the
        /// exact end point. A 350°..10° arc is unwrapped to 350..370 and yields about 20 walls. An
        /// arc whose start equals its end runs no loop step and gives a single zero-length wall.
        /// </summary>
        static List<Pared> ArcToSegments(netDxf.Entities.Arc arc, string LUnits)
        {
            List<Pared> paredes = new List<Pared>();

            double radio = toMetros(arc.Radius, LUnits);
            PointD centro = new PointD(toMetros(arc.Center.X, LUnits), toMetros(arc.Center.Y, LUnits), null, null, null);
            double anguloInicio = arc.StartAngle;
            double anguloFin = arc.EndAngle;
            if (anguloFin < anguloInicio)
            {
                anguloFin = 360 + anguloFin;
            }
            // Both limits pass through DegToRad and so carry float precision, while the one-degree
            // step stays in double.
            double anguloInicioRad = DegToRad(anguloInicio);
            double anguloFinRad = DegToRad(anguloFin);
            // Step of one degree. A 0..90 arc gives about 90 short walls, the last one added after
            // the loop.
            double sumaAngular = Math.PI / 180; // 1 grado sexagesimal

            PointD anterior = new PointD(
                centro.X + radio * Math.Cos(anguloInicioRad),
                centro.Y + radio * Math.Sin(anguloInicioRad),
                null, null, null
            );

            // The step is added again and again, so rounding can shift where the loop stops; the
            // wall after the loop closes whatever gap remains, from a sliver up to one degree.
            for (double phi = anguloInicioRad + sumaAngular; phi < anguloFinRad; phi += sumaAngular)
            {
                PointD siguiente = new PointD(
                    centro.X + radio * Math.Cos(phi),
                    centro.Y + radio * Math.Sin(phi),
                    null, null, null
                );
                paredes.Add(new Pared(anterior, siguiente, 0, 0, true, true, true));
                anterior = siguiente;
            }
            PointD siguiente2 = new PointD(
                centro.X + radio * Math.Cos(anguloFinRad),
                centro.Y + radio * Math.Sin(anguloFinRad),
                null, null, null
            );
            paredes.Add(new Pared(anterior, siguiente2, 0, 0, true, true, true));
            return paredes;
        }

        /// <summary>
        /// Returns sample points every 10° from the exact start, including the end only when a step
        /// lands on it within rounding. A 0..90 arc gives points at 0, 10, …, 90 unless
        /// accumulation overshoots; a 0..95 arc stops at 90 and leaves the end out.
        /// </summary>
        static List<PointD> ArcToVerts(netDxf.Entities.Arc arc, string LUnits)
        {
            List<PointD> verts = new List<PointD>();

            double radio = toMetros(arc.Radius, LUnits);
            PointD centro = new PointD(toMetros(arc.Center.X, LUnits), toMetros(arc.Center.Y, LUnits), null, null, null);
            double anguloInicio = arc.StartAngle;
            double anguloFin = arc.EndAngle;
            if (anguloFin < anguloInicio)
            {
                anguloFin = 360 + anguloFin;
            }
            double anguloInicioRad = DegToRad(anguloInicio);
            double anguloFinRad = DegToRad(anguloFin);
            double sumaAngular = DegToRad(10); // Grados sexagesimales

            for (double phi = anguloInicioRad; phi <= anguloFinRad; phi += sumaAngular)
            {
                PointD punto = new PointD(
                    centro.X + radio * Math.Cos(phi),
                    centro.Y + radio * Math.Sin(phi),
                    null, null, null
                );
                verts.Add(punto);
            }

            return verts;
        }
        /// <summary>
        /// Approximates a circle by 100 walls of 3.6° each, counter-clockwise from the point at
        /// angle 0, (centre X + r, centre Y). After the hundredth step the angle is 2π up to
        /// rounding, so the last wall ends back at the start point. With r = 1 each wall is about
        /// 0.0628 long, that is 2·sin(1.8°).
        /// </summary>
        static List<Pared> CircleToSegments(netDxf.Entities.Circle circle, string LUnits)
        {
            List<Pared> paredes = new List<Pared>();
            double radio = toMetros(circle.Radius, LUnits);
            PointD centro = new PointD(toMetros(circle.Center.X, LUnits), toMetros(circle.Center.Y, LUnits), null, null, null);

            double angulo = 0;
            double incremento = 2 * Math.PI / 100;

            // Sin(0) is 0, so the Y term is simply the centre for the first point.
            PointD anterior = new PointD(
                centro.X + radio * Math.Cos(angulo),
                centro.Y , 
                null, null, null
            );

            for (int i = 0; i < 100; i++)
            {
                angulo += incremento;
                PointD siguiente = new PointD(
                    centro.X + radio * Math.Cos(angulo),
                    centro.Y + radio * Math.Sin(angulo),
                    null, null, null
                );
                paredes.Add(new Pared(anterior, siguiente, 0, 0, true, true, true));
                anterior = siguiente;
            }

            return paredes;
        }

        /// <summary>
        /// Walks the same 100 steps as for circles, with half of MajorAxis as the X semi-axis and
        /// half of MinorAxis as the Y semi-axis. With MajorAxis 4 and MinorAxis 2 in metres it
        /// starts at (cx + 2, cy) and reaches (cx, cy + 1) after 25 steps, which is 90°.
        /// </summary>
        static List<Pared> EllipseToSegments(netDxf.Entities.Ellipse ellipse, string LUnits)
        {
            List<Pared> paredes = new List<Pared>();
            // Halving before conversion gives the same value as after, since toMetros only
            // multiplies.
            double radioMayor = toMetros(ellipse.MajorAxis / 2, LUnits);
            double radioMenor = toMetros(ellipse.MinorAxis / 2, LUnits);
            PointD centro = new PointD(toMetros(ellipse.Center.X, LUnits), toMetros(ellipse.Center.Y, LUnits), null, null, null);

            double angulo = 0;
            double incremento = 2 * Math.PI / 100;

            PointD anterior = new PointD(
                centro.X + radioMayor * Math.Cos(angulo),
                centro.Y + radioMenor * Math.Sin(angulo),
                null, null, null
            );

            for (int i = 0; i < 100; i++)
            {
                angulo += incremento;
                PointD siguiente = new PointD(
                    centro.X + radioMayor * Math.Cos(angulo),
                    centro.Y + radioMenor * Math.Sin(angulo),
                    null, null, null
                );
                paredes.Add(new Pared(anterior, siguiente, 0, 0, true, true, true));
                anterior = siguiente;
            }

            return paredes;
        }

        /// <summary>
        /// Sorts the points by their Atan2 angle around the centroid, then reverses the list when
        /// EsSentidoHorario returns false. The caller's list is not reordered, because OrderBy and
        /// ToList build a new one. An empty list makes Average throw InvalidOperationException.
        /// </summary>
        public static List<PointD> OrdenarVerticesSentidoHorario(List<PointD> vertices)
        {
            // Calcular el centroide
            double centroideX = vertices.Average(v => v.X);
            double centroideY = vertices.Average(v => v.Y);
            PointD centroide = new PointD(centroideX, centroideY, null, null, null);

            // Ordenar por ángulo respecto al centroide
            vertices = vertices
                .OrderBy(v => Math.Atan2(v.Y - centroideY, v.X - centroideX))
                .ToList();

            // Si no está en sentido horario (en Cartesiano y coordenadas de sistema habitual),
            // invertir la lista.
            if (!EsSentidoHorario(vertices))
            {
                // Reverse works in place on the new sorted list only.
                vertices.Reverse();
            }

            return vertices;
        }

        /// <summary>
        /// Sums (x2 − x1)·(y2 + y1) over every edge, wrapping from the last point to the first, and
        /// returns true for a negative sum. For the square (0,0), (1,0), (1,1), (0,1) only the top
        /// edge adds a nonzero term, (0 − 1)·(1 + 1) = −2, so the result is true. Empty, one-point
        /// and two-point lists sum to zero and return false.
        /// </summary>
        static bool EsSentidoHorario(List<PointD> vertices)
        {
            double suma = 0;
            for (int i = 0; i < vertices.Count; i++)
            {
                PointD actual = vertices[i];
                PointD siguiente = vertices[(i + 1) % vertices.Count];
                suma += (siguiente.X - actual.X) * (siguiente.Y + actual.Y);
            }
            return suma < 0;  // Indica sentido horario si es negativa la suma en sistema Cartesiano “aprovechando” cero en y hacia arriba.
        }
        /// <summary>
        /// Builds a closed ring by joining each vertex to the next and the last back to the first,
        /// skipping any edge whose ModuloReflex.Dist is below 0.01, which is one centimetre when
        /// vertices are in metres. An empty list returns no walls.
        /// </summary>
        public static List<Pared> CrearParedesDesdeVertices(List<PointD> vertices)
        {
            List<Pared> paredes = new List<Pared>();
            for (int i = 0; i < vertices.Count; i++)
            {
                PointD actual = vertices[i];
                PointD siguiente = vertices[(i + 1) % vertices.Count];

                if (ModuloReflex.Dist(actual, siguiente) >= 0.01)
                {
                    Pared pared = new Pared(actual, siguiente, 0, 0, true, true, true);
                    paredes.Add(pared);
                }
            }
            return paredes;
        }
        /// <summary>
        /// Converts a length in the named unit to metres, matching the name case-insensitively. The
        /// name comes from the InsUnits enum's ToString, so Millimeters matches millimeters and
        /// 2500 becomes 2.5. Any other unit name falls through unscaled. The result is a float, so
        /// large coordinates keep only about seven significant digits.
        /// </summary>
        static float toMetros(double longitud, string unidad)
        {
            switch (unidad.ToLower())
            {
                case "inches":
                    return (float)(longitud * 0.0254); // 1 pulgada = 0.0254 metros
                case "feet":
                    return (float)(longitud * 0.3048); // 1 pie = 0.3048 metros
                case "yards":
                    return (float)(longitud * 0.9144); // 1 yarda = 0.9144 metros
                case "miles":
                    return (float)(longitud * 1609.34); // 1 milla = 1609.34 metros
                case "millimeters":
                    return (float)(longitud * 0.001); // 1 milímetro = 0.001 metros
                case "centimeters":
                    return (float)(longitud * 0.01); // 1 centímetro = 0.01 metros
                case "meters":
                    return (float)longitud; // El metro es la unidad base
                case "kilometers":
                    return (float)(longitud * 1000); // 1 kilómetro = 1000 metros
                default:
                    return (float)longitud; // Si no es una unidad conocida, se asume que es en metros
            }
        }

        /// <summary>
        /// Converts degrees to radians through a float, so 90 gives π/2 rounded to float precision,
        /// about 1.5707964, and limits built with it differ slightly from exact double values.
        /// </summary>
        static double DegToRad(double angle)
        {
            return ((float)(angle * (Math.PI / 180)));
        }

        #endregion
    }
}
