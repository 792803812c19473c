// Stand-in for the colour mode API of newer Windows Forms (SystemColorMode,
// Application.SetColorMode, Application.IsDarkModeEnabled), which Mono's Windows Forms lacks.
// System can't ask the desktop under Mono, so it reads as not dark.
namespace System.Windows.Forms
{
    public enum SystemColorMode
    {
        Classic,
        System,
        Dark
    }

    public static class ColorModeStandIn
    {
        private static SystemColorMode modo = SystemColorMode.Classic;

        extension(Application)
        {
            public static void SetColorMode(SystemColorMode systemColorMode)
            {
                modo = systemColorMode;
            }

            public static bool IsDarkModeEnabled => modo == SystemColorMode.Dark;
        }
    }
}
