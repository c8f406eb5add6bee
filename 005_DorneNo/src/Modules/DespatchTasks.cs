/*
 * Builds a WCF client for the despatch integration service, pointed at whatever address
 * Global.Islem.Adres returns for the given URI and carrying the given username and password.
 */
using System.ServiceModel;
using eEvrak.DespatchConnect;
using DorneNo;
using SolviRo;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using DevExpress.XtraLayout.Utils;
using System.Data.SqlClient;
using SolviRo.Model;
using SolviRo.DAL;
using DevExpress.XtraReports.UI;
using SolviRo.Utils;

namespace DorneNo.Modules
{
    public class DespatchTasks
    {
        /// <summary>
        /// Shared instance; the class holds no other state.
        /// </summary>
        public static DespatchTasks Instance = new DespatchTasks();

        public DespatchIntegrationClient CreateClient(string serviceuri, string username, string password)
        {

            DespatchIntegrationClient client = new DespatchIntegrationClient();
            // The default endpoint address is replaced after construction with the resolved one.
            client.Endpoint.Address = new EndpointAddress(Global.Islem.Adres(serviceuri));
            // Credentials are only set here and no connection is opened, so bad credentials
            // surface on the first service call.
            client.ClientCredentials.UserName.UserName = username;
            client.ClientCredentials.UserName.Password = password;
            return client;
        }

    }
}
