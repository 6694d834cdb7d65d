// Stand-in for the conference system's client API (the control API and its sub-APIs), doing their
// work on the in-memory conference system; the real client library cannot be had. See README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Bosch.Dcn.Ecpc.Client.Api.Logic.Arguments;
using Bosch.Dcn.Ecpc.Client.Api.Logic.LocalData;

namespace Bosch.Dcn.Ecpc.Client.Api.Logic
{
    /// <summary>
    /// Four sub-APIs share one control object. Meeting, discussion, voting and system-audio calls
    /// each check the account's permission and usually return NotAllowed, Failed or Done, and the
    /// state-changing ones mostly work under a lock on the shared conference-system object and
    /// raise the matching events. Speaker, responder and voting-state changes call UpdateTimer,
    /// which runs a one-second timer only while someone has the floor or a voting is Running. Each
    /// tick, under a lock on ConferenceSystem.Instance, counts down talking participants' seconds,
    /// their groups' time in 1000 ms steps, and the running voting's seconds. Stopping a meeting
    /// stops its session first, which closes any open voting, then clears all discussion lists and
    /// priority seats. The discussion lists tell participants apart by seat id.
    /// </summary>
    internal sealed class ControlApi : ApiBase, IControlApi
    {
        private readonly Timer timer;
        private bool timerRuns;

        public ControlApi()
        {
            Meeting = new MeetingApi(this);
            Discussion = new DiscussionApi(this);
            Voting = new VoteApi(this);
            DcnSystemApi = new DcnSystemApi(this);
            timer = new Timer(state => Tick());
        }

        public bool IsControlAllowed
        {
            get { return IsAllowed; }
        }

        public IMeetingApi MeetingApi
        {
            get { return Meeting; }
        }

        public IDiscussionApi DiscussionApi
        {
            get { return Discussion; }
        }

        public IVoteApi VoteApi
        {
            get { return Voting; }
        }

        public IDcnSystemApi DcnSystemApi { get; private set; }

        internal MeetingApi Meeting { get; private set; }

        internal DiscussionApi Discussion { get; private set; }

        internal VoteApi Voting { get; private set; }

        /// <summary>
        /// Runs the one-second timer while a participant speaks or a voting runs, and only then.
        /// </summary>
        internal void UpdateTimer()
        {
            ConferenceSystem system = ConferenceSystem.Instance;
            bool runs = system.Speakers.Count + system.Responders.Count > 0 || system.VotingState == VotingState.Running;
            if (runs != timerRuns)
            {
                timerRuns = runs;
                timer.Change(runs ? 1000 : Timeout.Infinite, runs ? 1000 : Timeout.Infinite);
            }
        }

        protected override bool AccountAllows(ConferenceSystem system)
        {
            return system.ControlAllowed;
        }

        private void Tick()
        {
            lock (ConferenceSystem.Instance)
            {
                Discussion.Tick();
                Voting.Tick();
            }
        }
    }

    internal sealed class MeetingApi : SubApi, IMeetingApi
    {
        private readonly ControlApi control;

        public MeetingApi(ControlApi api) : base(api)
        {
            control = api;
        }

        public event EventHandler MeetingStart;
        public event EventHandler MeetingStop;
        public event EventHandler SessionStart;
        public event EventHandler SessionStop;
        public event EventHandler<MeetingControlEventArgs> AttendanceStart;
        public event EventHandler<MeetingControlEventArgs> AttendanceStop;

        /// <summary>
        /// Starts a meeting; one meeting runs at a time.
        /// </summary>
        public API_ERROR StartMeetingById(int id)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings.ContainsKey(id) || System.ActiveMeetingId != 0)
                {
                    return Failed;
                }

                System.ActiveMeetingId = id;
                System.ResetGroupTimers();
                Raise(MeetingStart, EventArgs.Empty);
                return Done;
            }
        }

        /// <summary>
        /// Stops the running meeting, with its session, voting and discussion.
        /// </summary>
        public API_ERROR StopMeetingById(int id)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (id == 0 || System.ActiveMeetingId != id)
                {
                    return Failed;
                }

                if (System.ActiveSessionId != 0)
                {
                    StopSessionById(System.ActiveSessionId);
                }

                control.Discussion.Clear();
                System.KeyPrioritySeats.Clear();
                System.VirtualPrioritySeats.Clear();
                System.ActiveMeetingId = 0;
                Raise(MeetingStop, EventArgs.Empty);
                return Done;
            }
        }

        /// <summary>
        /// Starts a session of the running meeting; one session runs at a time.
        /// </summary>
        public API_ERROR StartSessionById(int id)
        {
            if (!Api.IsAllowed || System.ActiveMeetingId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings[System.ActiveMeetingId].SessionIds.Contains(id) || System.ActiveSessionId != 0)
                {
                    return Failed;
                }

                System.ActiveSessionId = id;
                System.ResetGroupTimers();
                Raise(SessionStart, EventArgs.Empty);
                return Done;
            }
        }

        /// <summary>
        /// Stops the running session; a voting still open in it is closed without a result.
        /// </summary>
        public API_ERROR StopSessionById(int id)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (id == 0 || System.ActiveSessionId != id)
                {
                    return Failed;
                }

                System.ActiveVotingId = 0;
                System.VotingState = VotingState.None;
                control.UpdateTimer();
                System.ActiveSessionId = 0;
                Raise(SessionStop, EventArgs.Empty);
                return Done;
            }
        }

        public API_ERROR RetrieveActiveMeetingId(ref int id)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            id = System.ActiveMeetingId;
            return id == 0 ? Failed : Done;
        }

        public API_ERROR RetrieveActiveSessionId(ref int id)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            id = System.ActiveSessionId;
            return id == 0 ? Failed : Done;
        }

        public API_ERROR RetrieveDelegatesForActiveMeeting(ref DELEGATE[] delegates)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (System.ActiveMeetingId == 0)
                {
                    return Failed;
                }

                delegates = System.Meetings[System.ActiveMeetingId].Registrations.Keys.Select(id => new DELEGATE { DelegateId = id }).ToArray();
                return Done;
            }
        }

        /// <summary>
        /// A card put in a unit seats its delegate there for the running meeting.
        /// </summary>
        public API_ERROR InsertCard(int unitId, int cardCode)
        {
            if (!Api.IsAllowed || System.ActiveMeetingId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                SortedDictionary<int, PARTICIPATION_INFO> registrations = System.Meetings[System.ActiveMeetingId].Registrations;
                int delegateId = System.Delegates.Where(record => cardCode != 0 && record.Value.CardId == cardCode).Select(record => record.Key).FirstOrDefault();
                bool seatTaken = registrations.Any(registration => registration.Key != delegateId && registration.Value.AssignedSeatId == unitId);
                if (!System.Seats.ContainsKey(unitId) || delegateId == 0 || seatTaken)
                {
                    return Failed;
                }

                PARTICIPATION_INFO participation;
                if (!registrations.TryGetValue(delegateId, out participation))
                {
                    registrations[delegateId] = participation = new PARTICIPATION_INFO { VoteWeight = 1 };
                }

                participation.AssignedSeatId = unitId;
                return Done;
            }
        }
    }

    internal sealed class DiscussionApi : SubApi, IDiscussionApi
    {
        private const int ControlModeOverride = 2;
        private const int ControlModeResponse = 4;

        private readonly ControlApi control;

        public DiscussionApi(ControlApi api) : base(api)
        {
            control = api;
        }

        public event EventHandler SpeakersListUpdated;
        public event EventHandler RequestToSpeakListUpdated;
        public event EventHandler RequestToRespondListUpdated;
        public event EventHandler RespondListUpdated;
        public event EventHandler NotebookersListUpdated;
        public event EventHandler DiscussionSettingsUpdate;
        public event EventHandler MicOff;
        public event EventHandler MicOn;
        public event GroupTimerControlEventHandler GroupSpeechTimeUpdated;
        public event TimeLeftControlEventHandler ParticipantTimeLeftUpdated;
        public event EventHandler<ChairmanPriorityListUpdatedEventArgs> ChairmanPriorityListUpdated;

        private bool ResponseMode
        {
            get { return System.Settings.MicControlMode == ControlModeResponse; }
        }

        /// <summary>
        /// Gives the floor: a request to respond becomes a responder in response mode, anyone
        /// else a speaker while a microphone is free; in override mode the longest speaker makes
        /// room.
        /// </summary>
        public API_ERROR SpeakNow(int delegateId, int seatId)
        {
            return Act(delegateId, seatId, participant =>
            {
                if (IndexOf(System.Speakers, participant) >= 0 || IndexOf(System.Responders, participant) >= 0)
                {
                    return Failed;
                }

                if (ResponseMode && Remove(System.RespondRequests, participant))
                {
                    Add(System.Responders, participant);
                    return Done;
                }

                if (System.Speakers.Count >= System.Settings.NumberOfOpenMicrophones)
                {
                    if (System.Settings.MicControlMode != ControlModeOverride)
                    {
                        return Failed;
                    }

                    Remove(System.Speakers, System.Speakers[0]);
                }

                Remove(System.Requests, participant);
                Add(System.Speakers, participant);
                return Done;
            });
        }

        public API_ERROR StopSpeaking(int delegateId, int seatId)
        {
            return Act(delegateId, seatId, participant => Remove(System.Speakers, participant) || Remove(System.Responders, participant) ? Done : Failed);
        }

        /// <summary>
        /// Takes the participant off every list.
        /// </summary>
        public API_ERROR CancelSpeaking(int delegateId, int seatId)
        {
            return Act(delegateId, seatId, participant =>
            {
                bool found = false;
                foreach (List<Participant> list in new[] { System.Speakers, System.Responders, System.Requests, System.RespondRequests })
                {
                    found |= Remove(list, participant);
                }

                return found ? Done : Failed;
            });
        }

        /// <summary>
        /// The next request gets the floor. The participant named, or with microphones off after a
        /// shift every speaker, stops first; if no microphone is free then, the longest speaker
        /// stops. In response mode the next request to respond becomes a responder.
        /// </summary>
        public API_ERROR Shift(int delegateId, int seatId)
        {
            return Act(delegateId, seatId, participant =>
            {
                List<Participant> requests = ResponseMode ? System.RespondRequests : System.Requests;
                if (requests.Count == 0)
                {
                    return Failed;
                }

                Participant next = requests[0];
                Remove(requests, next);
                if (ResponseMode)
                {
                    Add(System.Responders, next);
                    return Done;
                }

                foreach (Participant speaker in System.Speakers.ToArray())
                {
                    if (System.Settings.MicrophonesOffAfterShift || speaker.SeatId == participant.SeatId)
                    {
                        Remove(System.Speakers, speaker);
                    }
                }

                if (System.Speakers.Count >= System.Settings.NumberOfOpenMicrophones)
                {
                    Remove(System.Speakers, System.Speakers[0]);
                }

                Add(System.Speakers, next);
                return Done;
            });
        }

        /// <summary>
        /// Adds a request to speak, or in response mode a request to respond, within the maximum
        /// number of requests, for a participant who has not the floor.
        /// </summary>
        public API_ERROR AppendRequestToSpeak(int delegateId, int seatId)
        {
            return Act(delegateId, seatId, participant =>
            {
                List<Participant> requests = ResponseMode ? System.RespondRequests : System.Requests;
                int maximum = ResponseMode ? System.Settings.MaximumNumberOfRequestToRespond : System.Settings.MaximumNumberOfRequests;
                if (IndexOf(requests, participant) >= 0 || IndexOf(System.Speakers, participant) >= 0 || IndexOf(System.Responders, participant) >= 0 || requests.Count >= maximum)
                {
                    return Failed;
                }

                Add(requests, participant);
                return Done;
            });
        }

        public API_ERROR RemoveRequestToRespond(int delegateId, int seatId)
        {
            return Act(delegateId, seatId, participant => Remove(System.RespondRequests, participant) ? Done : Failed);
        }

        public API_ERROR RemoveRequestToSpeak(int delegateId, int seatId)
        {
            return Act(delegateId, seatId, participant => Remove(System.Requests, participant) ? Done : Failed);
        }

        /// <summary>
        /// Puts the new participant's request before the old participant's request.
        /// </summary>
        public API_ERROR InsertRequestToSpeak(int newDelegateId, int newSeatId, int oldDelegateId, int oldSeatId)
        {
            return Act(oldDelegateId, oldSeatId, old =>
            {
                Participant participant = Find(newDelegateId, newSeatId);
                int index = IndexOf(System.Requests, old);
                if (participant == null || index < 0 || !CanRequest(participant) || System.Requests.Count >= System.Settings.MaximumNumberOfRequests)
                {
                    return Failed;
                }

                Add(System.Requests, participant, index);
                return Done;
            });
        }

        /// <summary>
        /// Puts the "with" participant's request in the place of the requesting participant's.
        /// </summary>
        public API_ERROR ReplaceRequestToSpeak(int requestingDelegateId, int requestingSeatId, int withDelegateId, int withSeatId)
        {
            return Act(requestingDelegateId, requestingSeatId, requesting =>
            {
                Participant participant = Find(withDelegateId, withSeatId);
                int index = IndexOf(System.Requests, requesting);
                if (participant == null || index < 0 || !CanRequest(participant))
                {
                    return Failed;
                }

                Remove(System.Requests, requesting);
                Add(System.Requests, participant, index);
                return Done;
            });
        }

        public API_ERROR RetrieveRespondList(ref PARTICIPANT[] participants)
        {
            return Retrieve(System.Responders, ref participants);
        }

        public API_ERROR RetrieveRequestToRespondList(ref PARTICIPANT[] participants)
        {
            return Retrieve(System.RespondRequests, ref participants);
        }

        public API_ERROR RetrieveRequestToSpeakList(ref PARTICIPANT[] participants)
        {
            return Retrieve(System.Requests, ref participants);
        }

        public API_ERROR RetrieveSpeakersList(ref PARTICIPANT[] participants)
        {
            return Retrieve(System.Speakers, ref participants);
        }

        public API_ERROR RetrieveNotebookersList(ref NOTEBOOKER_INFO[] notebookers)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                notebookers = System.Notebookers.Select(seat => new NOTEBOOKER_INFO { SeatId = seat.Key, Mode = seat.Value }).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveGroupTimers(ref SESSION_GROUP_TIMER[] groupTimers)
        {
            if (!Api.IsAllowed || System.ActiveMeetingId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                groupTimers = System.GroupTimeLeft.Select(group => new SESSION_GROUP_TIMER { GroupId = group.Key, TimeLeftInMillis = group.Value }).ToArray();
                return Done;
            }
        }

        public API_ERROR RemoveAllRequests()
        {
            if (!Api.IsAllowed || System.ActiveMeetingId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                Clear(System.Requests);
                Clear(System.RespondRequests);
                return Done;
            }
        }

        public API_ERROR CancelAll()
        {
            if (!Api.IsAllowed || System.ActiveMeetingId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                Clear();
                return Done;
            }
        }

        public API_ERROR RetrieveDiscussionSettings(ref DISCUSSION_INFO settings)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                settings = System.Settings.Copy();
                return Done;
            }
        }

        /// <summary>
        /// Sets the discussion settings: at least one open microphone, no negative maximum and a
        /// microphone control mode from 1 to 6.
        /// </summary>
        public API_ERROR SetDiscussionSettings(DISCUSSION_INFO settings)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (settings == null || settings.NumberOfOpenMicrophones < 1 || settings.MaximumNumberOfRequests < 0
                    || settings.MaximumNumberOfRequestToRespond < 0 || settings.MicControlMode < 1 || settings.MicControlMode > 6)
                {
                    return Failed;
                }

                System.Settings = settings.Copy();
                Raise(DiscussionSettingsUpdate, EventArgs.Empty);
                return Done;
            }
        }

        public API_ERROR RetrieveMicrophoneStatus(out SEAT_MICROPHONE_STATUS[] status)
        {
            status = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                HashSet<int> seatsOn = new HashSet<int>(System.Speakers.Concat(System.Responders).Select(participant => participant.SeatId));
                status = System.Seats.Keys.Select(seat => new SEAT_MICROPHONE_STATUS { SeatId = seat, MicrophoneOn = seatsOn.Contains(seat) }).ToArray();
                return Done;
            }
        }

        public API_ERROR GetNumberOfActivePrios(out int keyPrios, out int virtualKeyPrios)
        {
            keyPrios = virtualKeyPrios = 0;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                keyPrios = System.KeyPrioritySeats.Count;
                virtualKeyPrios = System.VirtualPrioritySeats.Count;
                return Done;
            }
        }

        /// <summary>
        /// Switches a chairman priority on or off: named by seat it is the seat's priority key,
        /// named by participant alone a virtual key. Switched on, it cancels all speakers and
        /// requests when the settings say so.
        /// </summary>
        public API_ERROR SetChairmanPriority(int participantId, int seatId, bool on)
        {
            return Act(Math.Max(participantId, 0), Math.Max(seatId, 0), participant =>
            {
                HashSet<int> priorities = seatId > 0 ? System.KeyPrioritySeats : System.VirtualPrioritySeats;
                if (on)
                {
                    priorities.Add(participant.SeatId);
                    if (System.Settings.CancelAllSpeakersAndRequests)
                    {
                        Clear();
                    }
                }
                else if (!priorities.Remove(participant.SeatId))
                {
                    return Failed;
                }

                Raise(ChairmanPriorityListUpdated, new ChairmanPriorityListUpdatedEventArgs(System.KeyPrioritySeats.Count, System.VirtualPrioritySeats.Count));
                return Done;
            });
        }

        /// <summary>
        /// Tells that the seats configured as notebookers changed.
        /// </summary>
        internal void NotebookersChanged()
        {
            Raise(NotebookersListUpdated, EventArgs.Empty);
        }

        /// <summary>
        /// Takes back every request to speak.
        /// </summary>
        internal void ClearRequests()
        {
            Clear(System.Requests);
        }

        /// <summary>
        /// Ends the discussion: every microphone off, every request gone.
        /// </summary>
        internal void Clear()
        {
            Clear(System.Speakers);
            Clear(System.Responders);
            Clear(System.Requests);
            Clear(System.RespondRequests);
        }

        /// <summary>
        /// Counts a second down for the speakers and responders, and for the groups they belong to.
        /// </summary>
        internal void Tick()
        {
            Participant[] talking = System.Speakers.Concat(System.Responders).ToArray();
            if (talking.Length == 0)
            {
                return;
            }

            foreach (Participant participant in talking)
            {
                participant.TimeLeft = Math.Max(0, participant.TimeLeft - 1);
            }

            Raise(ParticipantTimeLeftUpdated, new TimeLeftControlEventArgs(talking.Select(participant => new SPEAKER_TIMELEFT_INFO { ParticipantId = participant.DelegateId, TimeLeft = participant.TimeLeft }).ToArray()));
            HashSet<int> talkingGroups = new HashSet<int>(talking.Where(participant => System.Delegates.ContainsKey(participant.DelegateId))
                .Select(participant => System.Delegates[participant.DelegateId].Info.MeetingGroupId));
            foreach (int groupId in System.GroupTimeLeft.Keys.ToArray())
            {
                if (talkingGroups.Contains(groupId))
                {
                    System.GroupTimeLeft[groupId] = Math.Max(0, System.GroupTimeLeft[groupId] - 1000);
                }

                Raise(GroupSpeechTimeUpdated, new GroupTimerControlEventArgs(new GROUP_TIMER { GroupId = groupId, GroupTimerLimitInMillis = System.GroupTimeLeft[groupId] }));
            }
        }

        /// <summary>
        /// Runs an action on the participant named by a delegate id or a seat id, during a meeting.
        /// </summary>
        private API_ERROR Act(int delegateId, int seatId, Func<Participant, API_ERROR> action)
        {
            if (!Api.IsAllowed || System.ActiveMeetingId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                Participant participant = Find(delegateId, seatId);
                return participant == null ? Failed : action(participant);
            }
        }

        /// <summary>
        /// Finds a participant of the running meeting: a registered delegate on the seat he is
        /// registered for, or a seat with the delegate registered for it, if any.
        /// </summary>
        private Participant Find(int delegateId, int seatId)
        {
            SortedDictionary<int, PARTICIPATION_INFO> registrations = System.Meetings[System.ActiveMeetingId].Registrations;
            PARTICIPATION_INFO participation;
            if (delegateId > 0)
            {
                bool found = registrations.TryGetValue(delegateId, out participation) && (seatId <= 0 || seatId == participation.AssignedSeatId);
                return found ? new Participant { DelegateId = delegateId, SeatId = participation.AssignedSeatId } : null;
            }

            if (seatId > 0 && System.Seats.ContainsKey(seatId))
            {
                int seated = registrations.Where(registration => registration.Value.AssignedSeatId == seatId).Select(registration => registration.Key).FirstOrDefault();
                return new Participant { DelegateId = seated, SeatId = seatId };
            }

            return null;
        }

        private bool CanRequest(Participant participant)
        {
            return IndexOf(System.Requests, participant) < 0 && IndexOf(System.Speakers, participant) < 0;
        }

        private static int IndexOf(List<Participant> list, Participant participant)
        {
            return list.FindIndex(entry => entry.SeatId == participant.SeatId);
        }

        private API_ERROR Retrieve(List<Participant> list, ref PARTICIPANT[] participants)
        {
            if (!Api.IsAllowed || System.ActiveMeetingId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                participants = list.Select(participant => participant.ToParticipant()).ToArray();
                return Done;
            }
        }

        private void Add(List<Participant> list, Participant participant, int index = -1)
        {
            list.Insert(index < 0 ? list.Count : index, participant);
            if (list == System.Speakers || list == System.Responders)
            {
                participant.TimeLeft = System.SpeechTime;
                Raise(MicOn, EventArgs.Empty);
                control.UpdateTimer();
            }

            Changed(list);
        }

        private bool Remove(List<Participant> list, Participant participant)
        {
            int index = IndexOf(list, participant);
            if (index < 0)
            {
                return false;
            }

            list.RemoveAt(index);
            if (list == System.Speakers || list == System.Responders)
            {
                Raise(MicOff, EventArgs.Empty);
                control.UpdateTimer();
            }

            Changed(list);
            return true;
        }

        private void Clear(List<Participant> list)
        {
            while (list.Count > 0)
            {
                Remove(list, list[0]);
            }
        }

        private void Changed(List<Participant> list)
        {
            EventHandler handler = list == System.Speakers ? SpeakersListUpdated
                : list == System.Requests ? RequestToSpeakListUpdated
                : list == System.RespondRequests ? RequestToRespondListUpdated
                : RespondListUpdated;
            Raise(handler, EventArgs.Empty);
        }
    }

    internal sealed class VoteApi : SubApi, IVoteApi
    {
        private readonly ControlApi control;

        public VoteApi(ControlApi api) : base(api)
        {
            control = api;
        }

        public event EventHandler VotingStart;
        public event EventHandler VotingStop;
        public event EventHandler VotingHold;
        public event EventHandler VotingContinue;
        public event EventHandler VotingSelect;
        public event EventHandler VotingAccepted;
        public event EventHandler VotingRejected;
        public event EventHandler VotingQuorumUpdated;
        public event VotingTimerControlEventHandler VotingTimer;

        /// <summary>
        /// Prepares a voting of the running session's voting script.
        /// </summary>
        public API_ERROR SelectVotingById(int id)
        {
            return Open(id, VotingState.Selected, VotingSelect);
        }

        public API_ERROR RetrieveActiveVotingId(out int id)
        {
            id = 0;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            id = System.ActiveVotingId;
            return id == 0 ? Failed : Done;
        }

        public API_ERROR RetrieveVotingsForActiveSession(out int[] ids)
        {
            ids = null;
            if (!Api.IsAllowed || System.ActiveSessionId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                ids = System.Sessions[System.ActiveSessionId].VoteIds.ToArray();
                return Done;
            }
        }

        /// <summary>
        /// Adds a voting made from the settings to the running session's voting script and starts
        /// it.
        /// </summary>
        public API_ERROR StartAdhocVoting(ADHOC_VOTING_SETTINGS settings)
        {
            if (!Api.IsAllowed || System.ActiveSessionId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                bool templateKnown = settings != null && (settings.VotingTemplateId == 0 || System.VoteTemplates.ContainsKey(settings.VotingTemplateId));
                if (!templateKnown || !Enum.IsDefined(typeof(VotingAnswerSetType), settings.AnswerSet) || IsOpen)
                {
                    return Failed;
                }

                int id = ConferenceSystem.NextId(System.Votes);
                System.Votes[id] = new Vote
                {
                    Info = new VOTE_INFO { SessionId = System.ActiveSessionId, Number = settings.VotingNumber, Name = settings.VotingName, Subject = settings.Subject, VoteTemplateId = settings.VotingTemplateId }
                };
                System.Sessions[System.ActiveSessionId].VoteIds.Add(id);
                return StartVotingById(id);
            }
        }

        /// <summary>
        /// Calls the participants to vote in the running voting.
        /// </summary>
        public API_ERROR SummonVoting()
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            return System.VotingState == VotingState.Running ? Done : Failed;
        }

        /// <summary>
        /// Starts a voting of the running session's voting script, for the voting time.
        /// </summary>
        public API_ERROR StartVotingById(int id)
        {
            return Open(id, VotingState.Running, VotingStart);
        }

        /// <summary>
        /// Closes the open voting. It is accepted when the weighted yes votes of the meeting's
        /// registered delegates outnumber the no votes, else rejected.
        /// </summary>
        public API_ERROR StopVoting()
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (System.VotingState != VotingState.Running && System.VotingState != VotingState.Held)
                {
                    return Failed;
                }

                SortedDictionary<int, PARTICIPATION_INFO> registrations = System.Meetings[System.ActiveMeetingId].Registrations;
                Func<string, int> count = answer => System.Votes[System.ActiveVotingId].Ballots
                    .Where(ballot => ballot.Value == answer && registrations.ContainsKey(ballot.Key))
                    .Sum(ballot => registrations[ballot.Key].VoteWeight);
                bool accepted = count("Yes") > count("No");
                System.ActiveVotingId = 0;
                System.VotingState = VotingState.None;
                control.UpdateTimer();
                Raise(VotingStop, EventArgs.Empty);
                Raise(accepted ? VotingAccepted : VotingRejected, EventArgs.Empty);
                return Done;
            }
        }

        public API_ERROR HoldVoting()
        {
            return Change(VotingState.Running, VotingState.Held, VotingHold);
        }

        public API_ERROR ContinueVoting()
        {
            return Change(VotingState.Held, VotingState.Running, VotingContinue);
        }

        private bool IsOpen
        {
            get { return System.VotingState == VotingState.Running || System.VotingState == VotingState.Held; }
        }

        /// <summary>
        /// Counts a second down for the running voting.
        /// </summary>
        internal void Tick()
        {
            if (System.VotingState == VotingState.Running)
            {
                System.VotingTimeLeft = Math.Max(0, System.VotingTimeLeft - 1);
                Raise(VotingTimer, new VotingTimerControlEventArgs(new VOTING_TIMER { VotingTimeLeft = System.VotingTimeLeft }));
            }
        }

        /// <summary>
        /// Selects or starts a voting of the running session, while no other voting is open.
        /// </summary>
        private API_ERROR Open(int id, VotingState state, EventHandler votingEvent)
        {
            if (!Api.IsAllowed || System.ActiveSessionId == 0)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Sessions[System.ActiveSessionId].VoteIds.Contains(id) || IsOpen)
                {
                    return Failed;
                }

                System.ActiveVotingId = id;
                System.VotingState = state;
                System.VotingTimeLeft = System.VotingTime;
                control.UpdateTimer();
                Raise(votingEvent, EventArgs.Empty);
                return Done;
            }
        }

        private API_ERROR Change(VotingState from, VotingState to, EventHandler votingEvent)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (System.VotingState != from)
                {
                    return Failed;
                }

                System.VotingState = to;
                control.UpdateTimer();
                Raise(votingEvent, EventArgs.Empty);
                return Done;
            }
        }
    }

    internal sealed class DcnSystemApi : SubApi, IDcnSystemApi
    {
        private const int MaximumVolume = 100;

        public DcnSystemApi(ControlApi api) : base(api)
        {
        }

        public event EventHandler<OnOffEventArgs> masterMuteChange;
        public event EventHandler<CountEventArgs> masterVolumeChange;

        public API_ERROR GetMasterVolume(out int volume)
        {
            volume = 0;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            volume = System.MasterVolume;
            return Done;
        }

        /// <summary>
        /// Sets the master volume, from 0 to 100.
        /// </summary>
        public API_ERROR SetMasterVolume(int volume)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            if (volume < 0 || volume > MaximumVolume)
            {
                return Failed;
            }

            System.MasterVolume = volume;
            Raise(masterVolumeChange, new CountEventArgs(volume));
            return Done;
        }

        public API_ERROR GetMasterMute(out bool mute)
        {
            mute = false;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            mute = System.MasterMute;
            return Done;
        }

        public API_ERROR SetMasterMute(bool mute)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            System.MasterMute = mute;
            Raise(masterMuteChange, new OnOffEventArgs(mute));
            return Done;
        }
    }
}
