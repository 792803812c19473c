using System.Reflection;
using System.Runtime.CompilerServices;
using sharpReflex;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Reflex.Tests
{
    /// <summary>
    /// Shared by the tests: a profile folder of their own, and the form built as Program builds it.
    /// </summary>
    internal static class Ayuda
    {
        public static readonly string Carpeta = Path.Combine(Path.GetTempPath(), "reflex-tests-" + Guid.NewGuid().ToString("N"));

        // The settings and the session ini live under the profile, which the tests keep apart.
        [ModuleInitializer]
        internal static void Iniciar()
        {
            Directory.CreateDirectory(Carpeta);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Carpeta);
        }

        /// <summary>
        /// A new main window, built and loaded as Program does it, with the model it reads.
        /// </summary>
        public static frmReflex Formulario()
        {
            frmReflex frm = Program.Crear();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        public static T Campo<T>(object o, string nombre)
        {
            return (T)o.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Llamar(object o, string metodo, params object[] argumentos)
        {
            try
            {
                return o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, argumentos.Select(a => a.GetType()).ToArray(), null).Invoke(o, argumentos);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Answers the next modal dialogs (message boxes, file and colour dialogs) in order, with
        /// Si, No, Aceptar, Cancelar or Archivo(path), while the code under test shows them.
        /// </summary>
        public static void Responder(params Action<Form>[] acciones)
        {
            Queue<Action<Form>> cola = new Queue<Action<Form>>(acciones);
            Form atendido = null;
            System.Windows.Forms.Timer reloj = new System.Windows.Forms.Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != atendido && f.Visible);
                if (modal == null)
                {
                    return;
                }
                atendido = modal;
                cola.Dequeue()(modal);
                if (cola.Count == 0)
                {
                    reloj.Dispose();
                }
            };
            reloj.Start();
        }

        public static readonly Action<Form> Si = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> No = f => f.DialogResult = DialogResult.No;
        public static readonly Action<Form> Aceptar = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> Cancelar = f => f.DialogResult = DialogResult.Cancel;

        /// <summary>
        /// Types the path into Mono's open or save dialog and presses its Open or Save button.
        /// </summary>
        public static Action<Form> Archivo(string ruta)
        {
            return f =>
            {
                // Mono's dialog makes thumbnails of the folder's images on a thread that fails if
                // the dialog closes first: give it time.
                DateTime fin = DateTime.Now.AddMilliseconds(400);
                while (DateTime.Now < fin)
                {
                    Application.DoEvents();
                }
                List<Control> controles = Todos(f).ToList();
                controles.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && !(c.GetType().Name.Contains("Dir"))).Text = ruta;
                controles.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        private static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control hijo in c.Controls)
            {
                yield return hijo;
                foreach (Control nieto in Todos(hijo))
                {
                    yield return nieto;
                }
            }
        }

        /// <summary>
        /// Runs a handler that takes (sender, EventArgs).
        /// </summary>
        public static void Evento(object o, string metodo)
        {
            Llamar(o, metodo, o, EventArgs.Empty);
        }
    }
}
