// Stand-in for the conference system's client API (its entry point and the two root APIs); the
// real client library cannot be had. See README.md.
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Bosch.Dcn.Ecpc.Client.Api.Logic.ApiControllerFacilities;
using Bosch.Dcn.Ecpc.Client.Api.Logic.LocalData;

namespace Bosch.Dcn.Ecpc.Client.Api.Logic
{
    /// <summary>
    /// The entry point: one configuration API and one control API per process.
    /// </summary>
    public static class DcnApi
    {
        private static readonly ConfigApi Config = new ConfigApi();
        private static readonly ControlApi Control = new ControlApi();

        public static IConfigApi ConfigApi
        {
            get { return Config; }
        }

        public static IControlApi ControlApi
        {
            get { return Control; }
        }
    }

    /// <summary>
    /// The connection of one API to the conference system.
    /// </summary>
    internal abstract class ApiBase : IApi
    {
        public event EventHandler AuthorizationChange;

        public bool IsAvailable { get; private set; }

        /// <summary>
        /// Gets whether the API is connected with an account that may use it.
        /// </summary>
        public bool IsAllowed
        {
            get { return IsAvailable && AccountAllows(ConferenceSystem.Instance); }
        }

        /// <summary>
        /// Connects to the system at the address, which must be this machine, with the account of
        /// the system's data file.
        /// </summary>
        public API_ERROR Initialize(string connectionString, string username, string password)
        {
            if (string.IsNullOrEmpty(connectionString) || !IsThisMachine(connectionString))
            {
                return API_ERROR.NOT_OK;
            }

            ConferenceSystem system = ConferenceSystem.Instance;
            if (username != system.User || password != system.Password)
            {
                return API_ERROR.API_NOT_ALLOWED;
            }

            IsAvailable = true;
            OnConnectionChange();
            return API_ERROR.OK;
        }

        public API_ERROR Terminate()
        {
            if (!IsAvailable)
            {
                return API_ERROR.API_NOT_ALLOWED;
            }

            IsAvailable = false;
            OnConnectionChange();
            return API_ERROR.OK;
        }

        public void Dispose()
        {
            Terminate();
        }

        protected abstract bool AccountAllows(ConferenceSystem system);

        protected virtual void OnConnectionChange()
        {
            Notifier.Raise(AuthorizationChange, this, EventArgs.Empty);
        }

        private static bool IsThisMachine(string address)
        {
            IPAddress ip;
            if (IPAddress.TryParse(address, out ip))
            {
                return IPAddress.IsLoopback(ip) || NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(networkInterface => networkInterface.GetIPProperties().UnicastAddresses)
                    .Any(unicast => unicast.Address.Equals(ip));
            }

            return string.Equals(address, "localhost", StringComparison.OrdinalIgnoreCase)
                || string.Equals(address, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase);
        }
    }

    internal sealed class ConfigApi : ApiBase, IConfigApi
    {
        public ConfigApi()
        {
            MeetingApi = new MeetingDataApi(this);
            MeetingGroupApi = new MeetingGroupApi(this);
            DelegateApi = new DelegateDataApi(this);
            VoteApi = new VoteDataApi(this);
            SeatDataApi = new SeatDataApi(this);
            SystemApi = new SystemApi(this);
        }

        public event EventHandler AvailabilityChange;

        public bool IsConfigAllowed
        {
            get { return IsAllowed; }
        }

        public IMeetingDataApi MeetingApi { get; private set; }

        public IMeetingGroupApi MeetingGroupApi { get; private set; }

        public IDelegateDataApi DelegateApi { get; private set; }

        public IVoteDataApi VoteApi { get; private set; }

        public ISeatDataApi SeatDataApi { get; private set; }

        public ISystemApi SystemApi { get; private set; }

        protected override bool AccountAllows(ConferenceSystem system)
        {
            return system.ConfigAllowed;
        }

        protected override void OnConnectionChange()
        {
            Notifier.Raise(AvailabilityChange, this, EventArgs.Empty);
            base.OnConnectionChange();
        }
    }
}
