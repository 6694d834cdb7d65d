/*
 * Drives the demonstrator's main form through FormDriver.Run to check how connecting, refused
 * sign-ins, disconnecting and closing show on its status labels, tabs and connect button, and in
 * the static DcnApi objects. Each test works on the form inside the Run callback. The close test
 * is the exception: it keeps the form and inspects the APIs after Run returns. HandlersOf uses
 * reflection to find event fields on the API objects whose invocation lists still point at that
 * form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bosch.Dcn.Ecpc.Client.Api.Logic;
using Xunit;

namespace DcnApiDemonstrator.Tests
{
    /// <summary>
    /// Start, connect, disconnect and close.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void StartShowsRedStatusAndDisabledTabs_ConnectTurnsThemOn()
        {
            FormDriver.Run(driver =>
            {
                // Before any connection the availability label is red and the outer API tab
                // control is disabled.
                Assert.Equal(Color.LightCoral, driver.Get<Label>("lblIsAvailable").BackColor);
                Assert.False(driver.Get<TabControl>("tabAPI").Enabled);

                driver.Connect();

                // Only the prefix up to "Error_Text." is matched, so these lines prove both APIs
                // wrote an initialization result, whatever it was; the green labels below show the
                // result was a success.
                Assert.Contains("IConfigApi,IApi,Initialize,Error_Text.", driver.Feedback);
                Assert.Contains("IWorkActionApi,IApi,Initialize,Error_Text.", driver.Feedback);
                foreach (string label in new[] { "lblIsAvailable", "lblIsConfigAllowed", "lblIsControlAllowed" })
                {
                    Assert.Equal(Color.LightGreen, driver.Get<Label>(label).BackColor);
                }

                Assert.True(driver.Get<TabControl>("tabConfigAPI").Enabled);
                Assert.True(driver.Get<TabControl>("tabControlAPI").Enabled);
                Assert.Equal("Disconnect", driver.Get<Button>("btnConnectAndDisconnect").Text);
                // A successful connect is expected to have loaded five rows into the delegate
                // table.
                Assert.Equal(5, driver.Get<Delegate>("DelegateDataset").DelegateDataTable.Rows.Count);
            });
        }

        [Theory]
        [InlineData("127.0.0.1", "operator", "wrong")]
        [InlineData("127.0.0.1", "nobody", "demo")]
        [InlineData("", "operator", "demo")]
        [InlineData("192.0.2.1", "operator", "demo")]
        public void RefusedSignInWritesTheErrorAndLeavesTheLabelsRed(string address, string user, string password)
        {
            FormDriver.Run(driver =>
            {
                driver.Connect(address, user, password);

                Assert.DoesNotContain("Initialize,Error_Text." + Bosch.Dcn.Ecpc.Client.Api.Interfaces.API_ERROR.OK, driver.Feedback);
                // The expected error depends on the address: an empty one or one starting with
                // "192" must give NOT_OK, while the wrong-credential rows must give
                // API_NOT_ALLOWED.
                Assert.Contains(address.Length == 0 || address.StartsWith("192") ? "NOT_OK" : "API_NOT_ALLOWED", driver.Feedback);
                Assert.Equal(Color.LightCoral, driver.Get<Label>("lblIsAvailable").BackColor);
                Assert.Equal(Color.LightCoral, driver.Get<Label>("lblIsConfigAllowed").BackColor);
                Assert.False(DcnApi.ConfigApi.IsAvailable);
            });
        }

        [Fact]
        public void DisconnectTerminatesBothApis()
        {
            FormDriver.Run(driver =>
            {
                driver.Connect();
                driver.Click("btnConnectAndDisconnect");
                // The availability change arrives as a notification, so it is awaited before the
                // state is asserted.
                driver.WaitFor(() => driver.Notification.Contains("The connection status to the DCN-SW server has changed to,False"), "the availability change");

                Assert.False(DcnApi.ConfigApi.IsAvailable);
                Assert.False(DcnApi.ControlApi.IsAvailable);
                Assert.Equal("Connect", driver.Get<Button>("btnConnectAndDisconnect").Text);
                Assert.Equal(Color.LightCoral, driver.Get<Label>("lblIsAvailable").BackColor);
            });
        }

        [Fact]
        public void CloseDetachesEveryHandlerAndEndsTheConnection()
        {
            // The form is kept outside the callback so that its handlers can still be searched
            // after Run has returned.
            ApiDemonstratorMainForm closed = null;
            FormDriver.Run(driver =>
            {
                driver.Connect();
                closed = driver.Form;
            });

            // These checks run after Run has returned, so they expect closing the form to have
            // ended both connections.
            Assert.False(DcnApi.ConfigApi.IsAvailable);
            Assert.False(DcnApi.ControlApi.IsAvailable);
            Assert.Empty(HandlersOf(closed, DcnApi.ConfigApi).Concat(HandlersOf(closed, DcnApi.ControlApi)));
        }

        /// <summary>
        /// Lists the events of an API object, and of the sub-APIs its properties give, that still
        /// call the form.
        /// </summary>
        private static string[] HandlersOf(object form, object api)
        {
            // Collects, from every interface the API's runtime type implements, each
            // interface-typed property value as a sub-API, and adds the API object itself.
            object[] parts = api.GetType().GetInterfaces().SelectMany(type => type.GetProperties())
                .Where(property => property.PropertyType.IsInterface)
                .Select(property => property.GetValue(api)).Concat(new[] { api }).ToArray();
            // Field-like events are stored in non-public delegate fields, so each such field whose
            // invocation list has the form as a target is reported as "TypeName.fieldName".
            // GetFields only returns private fields declared on the runtime type itself, not on
            // its base classes.
            return parts.SelectMany(part => part.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(field => typeof(System.Delegate).IsAssignableFrom(field.FieldType))
                .Where(field => field.GetValue(part) is System.Delegate handler && handler.GetInvocationList().Any(target => target.Target == form))
                .Select(field => part.GetType().Name + "." + field.Name)).ToArray();
        }
    }
}
