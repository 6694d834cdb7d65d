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
        /// Connection attempts run through this delegate must take the connection string, username
        /// and password, and return API_ERROR.
        /// </summary>
        private delegate API_ERROR AsyncConnector(string ConnectionString, string username, string password);
    }
}
