// Stand-in for the conference system's client API (event data and delegates of its Interfaces
// namespace); the real client library cannot be had. See README.md.
using System;
using Bosch.Dcn.Ecpc.Client.Api.Logic.Arguments;

namespace Bosch.Dcn.Ecpc.Client.Api.Interfaces
{
    public delegate void VotingTimerControlEventHandler(object sender, VotingTimerControlEventArgs e);

    public delegate void GroupTimerControlEventHandler(object sender, GroupTimerControlEventArgs e);

    public delegate void TimeLeftControlEventHandler(object sender, TimeLeftControlEventArgs e);

    /// <summary>
    /// Carries the ids of the changed configuration items.
    /// </summary>
    public class ConfigDataChangedEventArgs : EventArgs
    {
        internal ConfigDataChangedEventArgs(int[] ids)
        {
            ConfigIds = ids;
        }

        public int[] ConfigIds { get; private set; }
    }

    public class MeetingDataChangedEventArgs : ConfigDataChangedEventArgs
    {
        internal MeetingDataChangedEventArgs(params int[] ids) : base(ids)
        {
        }
    }

    public class SessionDataChangedEventArgs : ConfigDataChangedEventArgs
    {
        internal SessionDataChangedEventArgs(params int[] ids) : base(ids)
        {
        }
    }

    public class DelegateDataChangedEventArgs : ConfigDataChangedEventArgs
    {
        internal DelegateDataChangedEventArgs(params int[] ids) : base(ids)
        {
        }
    }

    public class SeatDataChangedEventArgs : ConfigDataChangedEventArgs
    {
        internal SeatDataChangedEventArgs(params int[] ids) : base(ids)
        {
        }
    }

    public class VoteDataChangedEventArgs : ConfigDataChangedEventArgs
    {
        internal VoteDataChangedEventArgs(params int[] ids) : base(ids)
        {
        }
    }

    public class MeetingGroupDataChangedEventArgs : EventArgs
    {
        internal MeetingGroupDataChangedEventArgs(params int[] ids)
        {
            ConfigIds = new IdList(ids);
        }

        public IdList ConfigIds { get; private set; }
    }

    public class RequestDataChangedEventArgs : EventArgs
    {
        internal RequestDataChangedEventArgs(params int[] sessionIds)
        {
            SessionIds = sessionIds;
        }

        public int[] SessionIds { get; private set; }
    }

    public class MeetingControlEventArgs : EventArgs
    {
    }

    public class DelegateRegistrationEventArgs : EventArgs
    {
    }

    public class CountEventArgs : EventArgs
    {
        internal CountEventArgs(int count)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }

    public class OnOffEventArgs : EventArgs
    {
        internal OnOffEventArgs(bool onOff)
        {
            OnOff = onOff;
        }

        public bool OnOff { get; private set; }
    }

    public class ChairmanPriorityListUpdatedEventArgs : EventArgs
    {
        internal ChairmanPriorityListUpdatedEventArgs(int keyprio, int virtualKeyprio)
        {
            Keyprio = keyprio;
            Virtualkeyprio = virtualKeyprio;
        }

        public int Keyprio { get; private set; }

        public int Virtualkeyprio { get; private set; }
    }

    public class VotingTimerControlEventArgs : EventArgs
    {
        internal VotingTimerControlEventArgs(VOTING_TIMER votingTimer)
        {
            VotingTimer = votingTimer;
        }

        public VOTING_TIMER VotingTimer { get; private set; }
    }

    public class GroupTimerControlEventArgs : EventArgs
    {
        internal GroupTimerControlEventArgs(GROUP_TIMER groupTimer)
        {
            GroupTimer = groupTimer;
        }

        public GROUP_TIMER GroupTimer { get; private set; }
    }

    public class TimeLeftControlEventArgs : EventArgs
    {
        internal TimeLeftControlEventArgs(SPEAKER_TIMELEFT_INFO[] speakerTimeLeft)
        {
            SpeakerTimeLeft = speakerTimeLeft;
        }

        public SPEAKER_TIMELEFT_INFO[] SpeakerTimeLeft { get; private set; }
    }
}
