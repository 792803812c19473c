using System.Net;
using sharpReflex;
using sharpReflex.License;

namespace Reflex.Tests
{
    public class ArranqueTests
    {
        [Fact]
        public void ElArranqueMuestraLaVersionYAbreLaVentanaTrasCargar()
        {
            using (frmReflex frm = Ayuda.Formulario())
            {
                Assert.Equal("Version " + frm.version, frmSplash.Instance.lblSplash.Text);
                Assert.True(frmSplash.Instance.IsDisposed);
                Assert.Equal(1, frm.Opacity);
                Assert.Same(frm, frmReflex.Instance);
                Assert.False(frm.CargandoReflex);
            }
        }

        [Fact]
        public void LaLicenciaRechazadaDejaLaVentanaDeshabilitada()
        {
            AppSettings ajustes = SettingsManager.LoadSettings();
            HttpListener servidor = LicenseServer.Program.Iniciar(ajustes.licenseServer + "/");
            try
            {
                using (frmReflex frm = Ayuda.Formulario())
                {
                    bool validada = false;
                    LicenseController licencia = Ayuda.Campo<LicenseController>(frm, "licenseManager");
                    licencia.LicenseValidated += (s, e) => validada = true;
                    licencia.Initialize();
                    // The refusal arrives asynchronously, so the UI is pumped until the title
                    // shows it, for up to 20 seconds.
                    DateTime limite = DateTime.Now.AddSeconds(20);
                    while (!frm.Text.Contains("Licence not validated") && DateTime.Now < limite)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    Assert.Contains("Licence not validated", frm.Text);
                    Assert.False(validada);
                    Assert.False(frm.Enabled);
                }
            }
            finally
            {
                // Stopped in finally so a failed assertion doesn't leave the port held for later
                // tests.
                servidor.Stop();
            }
        }
    }
}
