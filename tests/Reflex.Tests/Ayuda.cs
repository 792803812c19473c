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
        /// Runs a handler that takes (sender, EventArgs).
        /// </summary>
        public static void Evento(object o, string metodo)
        {
            Llamar(o, metodo, o, EventArgs.Empty);
        }
    }
}
