// Port of 005_DorneNo/src/Modules/DespatchTasks.cs (the 005 file names the main program's
// DevExpress, GMP and SolviRo namespaces): the DespatchIntegration client eGartevia uses.
using System.ServiceModel;
using eEvrak.DespatchConnect;

namespace eEvrak
{
    public class DespatchTasks
    {
        /// <summary>
        /// Single shared instance created at type load; the class holds no state, so callers can
        /// share it across the application.
        /// </summary>
        public static DespatchTasks Instance = new DespatchTasks();

        public DespatchIntegrationClient CreateClient(string serviceuri, string username, string password)
        {

            DespatchIntegrationClient client = new DespatchIntegrationClient();
            // Replaces the configured endpoint address, so the client calls the caller-supplied
            // URI. An invalid URI throws here.
            client.Endpoint.Address = new EndpointAddress(serviceuri);
            // User name credentials only take effect if the binding's security mode requests them.
            client.ClientCredentials.UserName.UserName = username;
            client.ClientCredentials.UserName.Password = password;
            return client;
        }

    }
}
