using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DcnApiDemonstrator.Tests
{
    /// <summary>
    /// Drives the program's main form as a user would: types into its boxes, clicks its buttons and
    /// reads its feedback and notification boxes. Each run starts from the stand-in system's data
    /// file and runs on a UI thread of its own.
    /// </summary>
    internal sealed class FormDriver
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private FormDriver(ApiDemonstratorMainForm form)
        {
            Form = form;
        }

        public ApiDemonstratorMainForm Form { get; private set; }

        public string Feedback
        {
            get { return Get<TextBox>("textBoxFeedback").Text; }
        }

        public string Notification
        {
            get { return Get<TextBox>("textBoxNotification").Text; }
        }

        /// <summary>
        /// Opens the main form, runs the test body on it and closes it.
        /// </summary>
        public static void Run(Action<FormDriver> body)
        {
            Exception failure = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    ResetConferenceSystem();
                    using (ApiDemonstratorMainForm form = new ApiDemonstratorMainForm())
                    {
                        form.Show();
                        FormDriver driver = new FormDriver(form);
                        try
                        {
                            body(driver);
                        }
                        finally
                        {
                            form.Close();
                        }
                    }
                }
                catch (Exception exception)
                {
                    failure = exception;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (failure != null)
            {
                throw new Exception("The form test failed", failure);
            }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(ApiDemonstratorMainForm).GetField(field, Members).GetValue(Form);
        }

        public void Type(string box, string text)
        {
            Get<Control>(box).Text = text;
        }

        /// <summary>
        /// Clicks a button the way the user's click reaches it, through the handlers the designer
        /// attached, then lets the form handle what the click queued.
        /// </summary>
        public void Click(string button)
        {
            typeof(Control).GetMethod("OnClick", Members).Invoke(Get<Control>(button), new object[] { EventArgs.Empty });
            Pump(100);
        }

        /// <summary>
        /// Clicks a button and returns the feedback the click wrote.
        /// </summary>
        public string Do(string button)
        {
            int start = Feedback.Length;
            Click(button);
            return Feedback.Substring(start);
        }

        /// <summary>
        /// Handles the form's messages until the condition holds; fails after five seconds.
        /// </summary>
        public void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "Timed out waiting for " + what + "\nFeedback:\n" + Feedback + "\nNotifications:\n" + Notification);
                Pump(20);
            }
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < end);
        }

        /// <summary>
        /// Connects with the sign-in the README gives and waits for both APIs' results.
        /// </summary>
        public void Connect(string address = "127.0.0.1", string user = "operator", string password = "demo")
        {
            Type("txtBoxIPAddress", address);
            Type("txtBoxUsername", user);
            Type("txtBoxPassword", password);
            int start = Feedback.Length;
            Click("btnConnectAndDisconnect");
            WaitFor(() => Feedback.Substring(start).Split(new[] { "Initialize" }, StringSplitOptions.None).Length == 3, "both Initialize results");
            Pump(200);
        }

        /// <summary>
        /// Sets the stand-in conference system back to the state of its data file.
        /// </summary>
        private static void ResetConferenceSystem()
        {
            Type system = Assembly.Load("ClientApi").GetType("Bosch.Dcn.Ecpc.Client.Api.Logic.LocalData.ConferenceSystem");
            object current = system.GetField("Instance").GetValue(null);
            object loaded = system.GetMethod("Load", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConferenceSystem.xml") });
            foreach (FieldInfo field in system.GetFields(Members))
            {
                field.SetValue(current, field.GetValue(loaded));
            }
        }
    }
}
