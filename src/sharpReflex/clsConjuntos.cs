namespace sharpReflex
{
    /// <summary>
    /// The project as a whole: the file it lives in and whether the last file read was a Reflex
    /// project.
    /// </summary>
    public static class clsConjuntos
    {
        public static string NombreProyecto = string.Empty;
        public static bool ArchivoValido;
    }
}
