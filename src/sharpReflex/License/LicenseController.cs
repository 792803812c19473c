using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DeviceId;

namespace sharpReflex.License {
    /// <summary>
    /// Asks the licence server whether this machine is licensed. LicenseValidated is raised on a
    /// yes alone; on a no, or no answer, the main window's title says so and the window stays
    /// disabled.
    /// </summary>
    public class LicenseController {
        public event EventHandler? LicenseValidated;

        public void Initialize() {
            string idMaquina = new DeviceIdBuilder().AddMachineName().AddUserName().ToString();
            string servidor = SettingsManager.LoadSettings().licenseServer ?? string.Empty;
            // The answer comes back on the window's thread, so the window never blocks on it.
            SynchronizationContext contexto = SynchronizationContext.Current ?? new SynchronizationContext();
            Task.Run(() => Validar(servidor, idMaquina)).ContinueWith(t => contexto.Post(_ => {
                if (t.Result) {
                    LicenseValidated?.Invoke(this, EventArgs.Empty);
                }
                else if (frmReflex.Instance != null && !frmReflex.Instance.IsDisposed) {
                    frmReflex.Instance.Text += " - Licence not validated";
                }
            }, null));
        }

        /// <summary>
        /// Licensed only when the server answers 200 with the word "licensed".
        /// </summary>
        private static async Task<bool> Validar(string servidor, string idMaquina) {
            try {
                using (HttpClient cliente = new HttpClient { Timeout = TimeSpan.FromSeconds(10) }) {
                    HttpResponseMessage respuesta = await cliente.GetAsync(servidor + "?device=" + Uri.EscapeDataString(idMaquina));
                    string texto = await respuesta.Content.ReadAsStringAsync();
                    return respuesta.IsSuccessStatusCode && texto.Trim() == "licensed";
                }
            }
            catch (Exception) {
                return false;
            }
        }
    }
}
