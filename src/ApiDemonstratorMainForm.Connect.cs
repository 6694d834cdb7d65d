/*
 * Toggles the connection of the config and control APIs from a single button, using isInConnection
 * to decide which way the next click goes. Connecting starts both Initialize calls through
 * delegate BeginInvoke with the same address and credentials, each reporting to its own callback.
 */
using System.Windows.Forms;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Bosch.Dcn.Ecpc.Client.Api.Logic.Arguments;
using Bosch.Dcn.Ecpc.Client.Api.Logic.ApiControllerFacilities;
using System.Resources;
using DcnApiDemonstrator.Properties;


namespace DcnApiDemonstrator
{
    public partial class ApiDemonstratorMainForm : Form
    {
        /// <summary>
        /// Matches the Initialize signature of both APIs so that either can be started through
        /// BeginInvoke.
        /// </summary>
        private delegate API_ERROR AsyncConnector(string ConnectionString, string username, string password);

        /// <summary>
        /// Connects both APIs with the address, user name and password typed in, each on its own
        /// asynchronous call whose callback reports the result; when connected, disconnects.
        /// </summary>
        private void btnConnectAndDisconnect_Click(object sender, System.EventArgs e)
        {
            if (!isInConnection)
            {
                // The flag and the disabled button prevent a second click from launching another
                // pair of Initialize calls while these run.
                isInConnection = true;
                btnConnectAndDisconnect.Enabled = false;
                AsyncConnector configConnector = configApi.Initialize;
                configConnector.BeginInvoke(txtBoxIPAddress.Text, txtBoxUsername.Text, txtBoxPassword.Text, ConfigApiConnectorCallback, configConnector);
                AsyncConnector controlConnector = controlApi.Initialize;
                controlConnector.BeginInvoke(txtBoxIPAddress.Text, txtBoxUsername.Text, txtBoxPassword.Text, ControlApiConnectorCallback, controlConnector);
            }
            else
            {
                // Disconnecting clears the flags before UpdateAvailabilityStatus runs.
                isInConnection = false;
                TerminateApiConnection();
                isApiDemonstratorInitialized = false;
                btnConnectAndDisconnect.Text = Resources.MainForm_btnConnectText;
                UpdateAvailabilityStatus();
            }
        }
    }
}
