using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DcnApiDemonstrator.Tests
{
    /// <summary>
    /// J1, J2 and J17: start, connect, disconnect and close.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void StartShowsRedStatusAndDisabledTabs_ConnectTurnsThemOn()
        {
            FormDriver.Run(driver =>
            {
                Assert.Equal(Color.LightCoral, driver.Get<Label>("lblIsAvailable").BackColor);
                Assert.False(driver.Get<TabControl>("tabAPI").Enabled);

                driver.Connect();

                Assert.Contains("IConfigApi,IApi,Initialize,Error_Text.", driver.Feedback);
                Assert.Contains("IWorkActionApi,IApi,Initialize,Error_Text.", driver.Feedback);
                foreach (string label in new[] { "lblIsAvailable", "lblIsConfigAllowed", "lblIsControlAllowed" })
                {
                    Assert.Equal(Color.LightGreen, driver.Get<Label>(label).BackColor);
                }

                Assert.True(driver.Get<TabControl>("tabConfigAPI").Enabled);
                Assert.True(driver.Get<TabControl>("tabControlAPI").Enabled);
                Assert.Equal("Disconnect", driver.Get<Button>("btnConnectAndDisconnect").Text);
                Assert.Equal(5, driver.Get<Delegate>("DelegateDataset").DelegateDataTable.Rows.Count);
            });
        }
    }
}
