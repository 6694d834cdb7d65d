// Stand-in for the conference system's client API (data types and enums of its Interfaces
// namespace); the real client library cannot be had. See README.md.
namespace Bosch.Dcn.Ecpc.Client.Api.Interfaces
{
    /// <summary>
    /// The result of every call. The five success names share the value 0.
    /// </summary>
    public enum API_ERROR
    {
        OK = 0,
        API_SUCCESS = 0,
        API_ERROR_OK = 0,
        API_NO_ERROR = 0,
        API_DONE = 0,

        /// <summary>The connection could not be made.</summary>
        NOT_OK = 1,

        /// <summary>An unknown id, a wrong parameter or a state the call cannot act on.</summary>
        API_ERROR_FAILED = 2,

        /// <summary>Not connected, not signed in, or not allowed now.</summary>
        API_NOT_ALLOWED = 3
    }

    /// <summary>
    /// The version of the client API.
    /// </summary>
    public sealed class Version
    {
    }

    /// <summary>
    /// The answer set of a voting.
    /// </summary>
    public enum VotingAnswerSetType
    {
        YesNo = 0,
        YesNoAbstain = 1,
        YesNoAbstainDoNotParticipate = 2,
        ForAgainst = 3,
        ForAgainstAbstain = 4,
        Numbers = 5
    }

    /// <summary>
    /// How the microphone of a notebooker seat is activated; None makes the seat no notebooker.
    /// </summary>
    public enum MicrophoneActivationMode
    {
        None = 0,
        Automatic = 1,
        Manual = 2
    }

    /// <summary>
    /// The state of the web streaming licence.
    /// </summary>
    public enum WEB_STREAMING_LICENSE
    {
        NOT_LICENSED = 0,
        LICENSED = 1
    }

    /// <summary>
    /// A list of changed ids that prints its ids.
    /// </summary>
    public sealed class IdList
    {
        private readonly int[] ids;

        internal IdList(params int[] ids)
        {
            this.ids = ids;
        }

        public int Length
        {
            get { return ids.Length; }
        }

        public int this[int index]
        {
            get { return ids[index]; }
        }

        public override string ToString()
        {
            return string.Join(" ", ids);
        }
    }

    public class DISCUSSION_INFO
    {
        public int NumberOfOpenMicrophones { get; set; }
        public int MaximumNumberOfRequests { get; set; }
        public int MaximumNumberOfRequestToRespond { get; set; }
        public int AttentionTone { get; set; }
        public bool MicrophonesOffAfterShift { get; set; }
        public bool AllowCancelRequest { get; set; }
        public bool AllowMicrophoneOff { get; set; }
        public bool AutomaticMicrophoneOff { get; set; }
        public bool AmbientMicrophone { get; set; }
        public bool CancelAllSpeakersAndRequests { get; set; }
        public int MicControlMode { get; set; }

        internal DISCUSSION_INFO Copy()
        {
            return (DISCUSSION_INFO)MemberwiseClone();
        }
    }

    public class PARTICIPATION_INFO
    {
        public int AssignedSeatId { get; set; }
        public int VoteWeight { get; set; }

        public override string ToString()
        {
            return "Seat " + AssignedSeatId + " VoteWeight " + VoteWeight;
        }
    }

    public class DELEGATE_INFO
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Country { get; set; }
        public string Region { get; set; }
        public int MeetingGroupId { get; set; }
        public int PinCode { get; set; }
        public int DisplayLanguageId { get; set; }
        public int NativeLanguageId { get; set; }
        public int SpokenLanguageId { get; set; }
    }

    public class DELEGATE
    {
        public int DelegateId { get; set; }
    }

    public class SPEAKER_TIMELEFT_INFO
    {
        public int ParticipantId { get; set; }
        public int TimeLeft { get; set; }
    }

    public class ADHOC_VOTING_SETTINGS
    {
        public string VotingName { get; set; }
        public string VotingNumber { get; set; }
        public string Subject { get; set; }
        public VotingAnswerSetType AnswerSet { get; set; }
        public int VotingTemplateId { get; set; }
    }

    public class MEETING_INFO
    {
        public string Title { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Title + " (" + Description + ")";
        }
    }

    public class SESSION_INFO
    {
        public int MeetingId { get; set; }
        public string Title { get; set; }

        public override string ToString()
        {
            return Title + " (meeting " + MeetingId + ")";
        }
    }

    public class MEETING_GROUP_INFO
    {
        public string Title { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Title + " (" + Description + ")";
        }
    }

    public class PARTICIPANT
    {
        public int DelegateId { get; set; }
        public int SeatId { get; set; }

        public override string ToString()
        {
            return "Delegate " + DelegateId + " Seat " + SeatId;
        }
    }

    public class NOTEBOOKER_INFO
    {
        public int SeatId { get; set; }
        public MicrophoneActivationMode Mode { get; set; }

        public override string ToString()
        {
            return "Seat " + SeatId + " " + Mode;
        }
    }

    public class SESSION_GROUP_TIMER
    {
        public int GroupId { get; set; }
        public int TimeLeftInMillis { get; set; }

        public override string ToString()
        {
            return "Group " + GroupId + " TimeLeft " + TimeLeftInMillis + " ms";
        }
    }

    public class SEAT_ASSIGNMENT
    {
        public int SeatId { get; set; }
        public int DelegateId { get; set; }

        public override string ToString()
        {
            return "Seat " + SeatId + " Delegate " + DelegateId;
        }
    }

    public class SEAT_MICROPHONE_STATUS
    {
        public int SeatId { get; set; }
        public bool MicrophoneOn { get; set; }

        public override string ToString()
        {
            return "Seat " + SeatId + (MicrophoneOn ? " on" : " off");
        }
    }

    public class VOTE_INFO
    {
        public int SessionId { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string Subject { get; set; }
        public int VoteTemplateId { get; set; }

        public override string ToString()
        {
            return Number + " " + Name + ": " + Subject + " (template " + VoteTemplateId + ")";
        }
    }

    public class VOTE_TEMPLATE_INFO
    {
        public string Name { get; set; }
        public VotingAnswerSetType AnswerSet { get; set; }

        public override string ToString()
        {
            return Name + " (" + AnswerSet + ")";
        }
    }
}
