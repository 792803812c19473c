using netDxf;
using sharpReflex;

namespace Reflex.Tests
{
    /// <summary>
    /// Import and export of DXF through the form's menu handlers. Each test writes its own files
    /// into Ayuda.Carpeta and answers the dialogs in advance.
    /// </summary>
    public class DXFTests
    {
        // A DXF file as a CAD program writes it; the pairs are given separated by spaces.
        private static string Dxf(string nombre, int unidades, string capas, string entidades)
        {
            // One LAYER record is made per space-separated name, so a layer name cannot hold a
            // space. Every record gets colour 7 and linetype CONTINUOUS.
            string tabla = string.Concat(capas.Split(' ').Select(c => " 0 LAYER 5 10 100 AcDbSymbolTableRecord 2 " + c + " 70 0 62 7 6 CONTINUOUS"));
            // In DXF, $INSUNITS 6 means metres and 4 millimetres; the tests use one or the other.
            // The block's line is on the wall layer but nothing inserts it, and the first test
            // still expects a single wall.
            string texto = "999 plan 0 SECTION 2 HEADER 9 $ACADVER 1 AC1015 9 $INSUNITS 70 " + unidades + " 0 ENDSEC"
                + " 0 SECTION 2 TABLES 0 TABLE 2 LAYER 70 4" + tabla + " 0 ENDTAB 0 ENDSEC"
                + " 0 SECTION 2 BLOCKS 0 BLOCK 8 wall 2 puerta 0 LINE 8 wall 10 9 20 9 11 8 21 8 0 ENDBLK 0 ENDSEC"
                + " 0 SECTION 2 ENTITIES " + entidades + " 0 ENDSEC 0 EOF";
            string ruta = Path.Combine(Ayuda.Carpeta, nombre);
            // DXF puts each group code and each value on a line of its own, so every space becomes
            // CRLF. No value here may contain a space.
            File.WriteAllText(ruta, texto.Replace(" ", "\r\n") + "\r\n");
            return ruta;
        }

        /// <summary>
        /// The model lists are static and outlive a form, so each test empties them before it runs
        /// a handler.
        /// </summary>
        private static void Vaciar()
        {
            ModuloReflex.Paredes = new List<Pared>();
            ModuloReflex.Pantallas = new List<Pared>();
            ModuloReflex.Referencias = new List<Pared>();
            ModuloReflex.Fuentes = new List<SourcePoint>();
        }

        private static Pared P(double x1, double y1, double x2, double y2)
        {
            return new Pared(new PointD(x1, y1), new PointD(x2, y2));
        }

        private static string Punto(PointD p)
        {
            // Invariant culture keeps "." as the separator on any machine. "0.###" rounds to three
            // places and drops trailing zeros, so 4.5 gives "4.5" and 2.0 gives "2".
            return FormattableString.Invariant($"{p.X:0.###},{p.Y:0.###}");
        }

        private static string Texto(List<Pared> paredes)
        {
            return string.Join(";", paredes.Select(p => Punto(p.VerticeInicial) + "," + Punto(p.VerticeFinal)));
        }

        private static string Texto(List<SourcePoint> fuentes)
        {
            return string.Join(";", fuentes.Select(f => Punto(f.Ubicacion) + FormattableString.Invariant($",{f.AnguloInicial:0.##},{f.AnguloFinal:0.##}")));
        }

        private static string Modelo()
        {
            // Joining the four lists with "|" lets one assertion compare a whole model, order
            // included.
            return Texto(ModuloReflex.Paredes) + "|" + Texto(ModuloReflex.Pantallas) + "|" + Texto(ModuloReflex.Referencias) + "|" + Texto(ModuloReflex.Fuentes);
        }

        // Runs a menu item that shows a file dialog, answering it and the message boxes after it.
        private static void Menu(frmReflex frm, string manejador, string ruta, params Action<Form>[] respuestas)
        {
            // The answers are queued before the handler runs because the dialogs are modal and
            // block it until answered. The file dialog comes first.
            Ayuda.Responder(new[] { Ayuda.Archivo(ruta) }.Concat(respuestas).ToArray());
            Ayuda.Evento(frm, manejador);
        }

        [Fact]
        public void ImportarDXFLeeCadaCapaDeUnArchivoDeCAD()
        {
            string ruta = Dxf("plano.dxf", 6, "wall screen reference source",
                "0 LINE 5 2F 100 AcDbEntity 8 wall 100 AcDbLine 10 0 20 0 30 0 11 4.5 21 0 31 0"
                + " 0 LWPOLYLINE 5 30 100 AcDbEntity 8 screen 100 AcDbPolyline 90 3 70 1 43 0 10 0 20 0 10 1 20 0 10 1 20 1"
                + " 0 CIRCLE 8 reference 10 0 20 0 30 0 40 2"
                + " 0 ARC 8 source 10 1 20 1 30 0 40 0.5 50 45 51 135");
            using (frmReflex frm = Ayuda.Formulario())
            {
                Vaciar();
                Menu(frm, "importarDXFToolStripMenuItem_Click", ruta);

                // The units are metres (6), so nothing is scaled. The closed three-vertex polyline
                // adds a closing screen from (1,1) back to (0,0). The arc on the source layer
                // gives a source at its centre with its start and end angles.
                Assert.Equal("0,0,4.5,0", Texto(ModuloReflex.Paredes));
                Assert.Equal("0,0,1,0;1,0,1,1;1,1,0,0", Texto(ModuloReflex.Pantallas));
                // The circle on the reference layer arrives as 100 chords.
                Assert.Equal(100, ModuloReflex.Referencias.Count);
                Assert.Equal("1,1,45,135", Texto(ModuloReflex.Fuentes));
                Assert.Equal(new[] { 1, 3, 1 }, new[] { frm.chklbParedes.Items.Count, frm.chklbPantallas.Items.Count, frm.chklbFuentes.Items.Count });
            }
        }

        [Fact]
        public void LoExportadoSeLeeDeVueltaConLosImportadores()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                Vaciar();
                ModuloReflex.Paredes.AddRange(new[] { P(0, 0, 5, 0), P(5, 0, 5, 3.25) });
                ModuloReflex.Pantallas.Add(P(1, 2, 2, 2.5));
                ModuloReflex.Referencias.Add(P(-1, -1, 6, -1));
                ModuloReflex.Fuentes.Add(new SourcePoint(new PointD(2.5, 1), 90, new System.Numerics.Vector2(0, 1), 1, true));
                // This is taken before export, so the reimport must give back the same vertices,
                // in the same order, to three decimals.
                string esperado = Modelo();

                string todo = Path.Combine(Ayuda.Carpeta, "todo.dxf");
                Menu(frm, "exportarDXFToolStripMenuItem_Click", todo, Ayuda.Aceptar);
                // A "rays" layer is written too; the equal model after import shows the importers
                // leave it out.
                Assert.Contains(DxfDocument.Load(todo).Layers, c => c.Name == "rays");
                Vaciar();
                Menu(frm, "importarDXFToolStripMenuItem_Click", todo);
                Assert.Equal(esperado, Modelo());

                // Each kind in a file of its own, back through its own importer.
                string[][] menus =
                {
                    new[] { "exportarParedesADXFToolStripMenuItem_Click", "importarParedesDXFToolStripMenuItem_Click" },
                    new[] { "exportarPantallasDXFToolStripMenuItem_Click", "importarPantallasDXFToolStripMenuItem_Click" },
                    new[] { "exportarReferenciasDXFToolStripMenuItem_Click", "importarReferenciaDXFToolStripMenuItem_Click" },
                    new[] { "exportSourcesDXFToolStripMenuItem_Click", "importSourcesToolStripMenuItem_Click" },
                };
                foreach (string[] m in menus)
                {
                    Menu(frm, m[0], Path.Combine(Ayuda.Carpeta, m[0] + ".dxf"), Ayuda.Aceptar);
                }
                // The lists are emptied only after all four exports, since each export writes the
                // lists as they stand.
                Vaciar();
                foreach (string[] m in menus)
                {
                    Menu(frm, m[1], Path.Combine(Ayuda.Carpeta, m[0] + ".dxf"));
                }
                Assert.Equal(esperado, Modelo());
            }
        }

        [Fact]
        public void UnArchivoEnMilimetrosDaMetrosYSusCapasSalenDeLasEntidades()
        {
            // The wall layer is not in the LAYER table: only the entities name it.
            string ruta = Dxf("milimetros.dxf", 4, "0",
                "0 LINE 8 wall 10 1000 20 2000 30 0 11 3000 21 4000 31 0"
                + " 0 ELLIPSE 8 wall 10 0 20 0 30 0 11 2000 21 0 31 0 40 0.25 41 0 42 6.283185307179586");
            using (frmReflex frm = Ayuda.Formulario())
            {
                Vaciar();
                Menu(frm, "importarParedesDXFToolStripMenuItem_Click", ruta);

                // One line plus the ellipse's 100 chords. Millimetres (4) are divided by 1000, so
                // (1000, 2000) becomes (1, 2).
                Assert.Equal(101, ModuloReflex.Paredes.Count);
                Assert.Equal("1,2,3,4", Texto(ModuloReflex.Paredes.GetRange(0, 1)));
                // The ellipse's radii are 2 m and 0.5 m; the 25th of its 100 chords ends at 90°.
                Assert.Equal("2,0", Punto(ModuloReflex.Paredes[1].VerticeInicial));
                // 25 × 360° / 100 = 90°.
                Assert.Equal("0,0.5", Punto(ModuloReflex.Paredes[25].VerticeFinal));
            }
        }

        [Fact]
        public void UnaPolilineaCerradaDaTantasPantallasComoVertices()
        {
            // 128 is another flag; bit 1 alone says closed.
            string ruta = Dxf("polilineas.dxf", 6, "screen",
                "0 LWPOLYLINE 8 screen 90 4 70 129 10 0 20 0 10 2 20 0 10 2 20 2 10 0 20 2"
                + " 0 LWPOLYLINE 8 screen 90 4 70 128 10 5 20 0 10 6 20 0 10 6 20 1 10 5 20 1");
            using (frmReflex frm = Ayuda.Formulario())
            {
                Vaciar();
                Menu(frm, "importarPantallasDXFToolStripMenuItem_Click", ruta);

                // The closed square gives four screens, closing side included, and the open one
                // gives three: seven in all.
                Assert.Equal("0,0,2,0;2,0,2,2;2,2,0,2;0,2,0,0;5,0,6,0;6,0,6,1;6,1,5,1", Texto(ModuloReflex.Pantallas));
            }
        }

        [Fact]
        public void LasReferenciasSeAgreganSinDuplicarseOSeReemplazan()
        {
            string ruta = Dxf("referencias.dxf", 6, "reference", "0 LINE 8 reference 10 0 20 5 11 1 21 5");
            string sinCapa = Dxf("sin-capa.dxf", 6, "0", "0 LINE 8 plano 10 0 20 7 11 1 21 7 0 LINE 8 wall 10 0 20 8 11 1 21 8");
            using (frmReflex frm = Ayuda.Formulario())
            {
                Vaciar();
                ModuloReflex.Referencias.AddRange(new[] { P(0, 0, 1, 0), P(0, 1, 1, 1) });

                // Si keeps the two references already there and appends the imported one; No,
                // below, replaces them.
                Menu(frm, "importarReferenciaDXFToolStripMenuItem_Click", ruta, Ayuda.Si);
                Assert.Equal("0,0,1,0;0,1,1,1;0,5,1,5", Texto(ModuloReflex.Referencias));

                Menu(frm, "importarReferenciaDXFToolStripMenuItem_Click", ruta, Ayuda.No);
                Assert.Equal("0,5,1,5", Texto(ModuloReflex.Referencias));

                // With no reference layer, all but the wall, screen and source layers may be added.
                Menu(frm, "importarReferenciaDXFToolStripMenuItem_Click", sinCapa, Ayuda.Aceptar, Ayuda.Si);
                // Only the line on "plano" is added. The one on "wall" is left out, and the
                // earlier reference stays.
                Assert.Equal("0,5,1,5;0,7,1,7", Texto(ModuloReflex.Referencias));
            }
        }
    }
}
