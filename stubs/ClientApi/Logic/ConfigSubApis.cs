// Stand-in for the conference system's client API (the sub-APIs of the configuration API), doing
// their work on the in-memory conference system; the real client library cannot be had. See
// README.md.
using System;
using System.Collections.Generic;
using System.Linq;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Bosch.Dcn.Ecpc.Client.Api.Logic.ApiControllerFacilities;
using Bosch.Dcn.Ecpc.Client.Api.Logic.LocalData;

namespace Bosch.Dcn.Ecpc.Client.Api.Logic
{
    /// <summary>
    /// A part of an API: it may act only while its API is connected and allowed, and then locks the
    /// system for the whole call.
    /// </summary>
    internal abstract class SubApi
    {
        protected const API_ERROR Done = API_ERROR.API_SUCCESS;
        protected const API_ERROR Failed = API_ERROR.API_ERROR_FAILED;
        protected const API_ERROR NotAllowed = API_ERROR.API_NOT_ALLOWED;

        protected SubApi(ApiBase api)
        {
            Api = api;
        }

        protected ApiBase Api { get; private set; }

        protected ConferenceSystem System
        {
            get { return ConferenceSystem.Instance; }
        }

        /// <summary>
        /// Raises an event of this part to the API's client, while it is connected.
        /// </summary>
        protected void Raise(Delegate handler, EventArgs args)
        {
            if (Api.IsAvailable)
            {
                Notifier.Raise(handler, this, args);
            }
        }

        protected static bool AllKnown<T>(IDictionary<int, T> items, int[] ids)
        {
            return ids != null && ids.All(items.ContainsKey);
        }
    }

    internal sealed class MeetingDataApi : SubApi, IMeetingDataApi
    {
        public MeetingDataApi(ApiBase api) : base(api)
        {
        }

        public event EventHandler<MeetingDataChangedEventArgs> MeetingDeletion;
        public event EventHandler<MeetingDataChangedEventArgs> MeetingStore;
        public event EventHandler<MeetingDataChangedEventArgs> MeetingUpdate;
        public event EventHandler<SessionDataChangedEventArgs> SortPositionChanged;
        public event EventHandler<SessionDataChangedEventArgs> SessionUpdate;

        public API_ERROR RetrieveMeetings(ref int[] ids, ref MEETING_INFO[] infos)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                ids = System.Meetings.Keys.ToArray();
                infos = System.Meetings.Values.Select(meeting => new MEETING_INFO { Title = meeting.Info.Title, Description = meeting.Info.Description }).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveMeetingSessions(int meetingId, ref int[] ids, ref SESSION_INFO[] infos)
        {
            Meeting meeting;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings.TryGetValue(meetingId, out meeting))
                {
                    return Failed;
                }

                ids = meeting.SessionIds.ToArray();
                infos = ids.Select(id => new SESSION_INFO { MeetingId = meetingId, Title = System.Sessions[id].Info.Title }).ToArray();
                return Done;
            }
        }

        public API_ERROR CopyMeeting(int meetingId, ref int newId)
        {
            Meeting original;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings.TryGetValue(meetingId, out original))
                {
                    return Failed;
                }

                newId = ConferenceSystem.NextId(System.Meetings);
                Meeting copy = new Meeting { Info = new MEETING_INFO { Title = original.Info.Title, Description = original.Info.Description } };
                foreach (KeyValuePair<int, PARTICIPATION_INFO> registration in original.Registrations)
                {
                    copy.Registrations[registration.Key] = new PARTICIPATION_INFO { AssignedSeatId = registration.Value.AssignedSeatId, VoteWeight = registration.Value.VoteWeight };
                }

                System.Meetings[newId] = copy;
                foreach (int sessionId in original.SessionIds.ToArray())
                {
                    System.CopySession(sessionId, newId);
                }

                Raise(MeetingStore, new MeetingDataChangedEventArgs(newId));
                return Done;
            }
        }

        public API_ERROR CopySession(int sessionId, out int newId)
        {
            newId = 0;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Sessions.ContainsKey(sessionId))
                {
                    return Failed;
                }

                int meetingId = System.Sessions[sessionId].Info.MeetingId;
                newId = System.CopySession(sessionId, meetingId);
                Raise(MeetingUpdate, new MeetingDataChangedEventArgs(meetingId));
                return Done;
            }
        }

        public API_ERROR UpdateMeetingTitle(int meetingId, string title)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings.ContainsKey(meetingId))
                {
                    return Failed;
                }

                System.Meetings[meetingId].Info.Title = title;
                Raise(MeetingUpdate, new MeetingDataChangedEventArgs(meetingId));
                return Done;
            }
        }

        public API_ERROR UpdateSessionTitle(int sessionId, string title)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Sessions.ContainsKey(sessionId))
                {
                    return Failed;
                }

                System.Sessions[sessionId].Info.Title = title;
                Raise(SessionUpdate, new SessionDataChangedEventArgs(sessionId));
                return Done;
            }
        }
    }

    internal sealed class MeetingGroupApi : SubApi, IMeetingGroupApi
    {
        public MeetingGroupApi(ApiBase api) : base(api)
        {
        }

        public event EventHandler<MeetingGroupDataChangedEventArgs> MeetingGroupStore;
        public event EventHandler<MeetingGroupDataChangedEventArgs> MeetingGroupUpdate;
        public event EventHandler<MeetingGroupDataChangedEventArgs> MeetingGroupDeletion;

        public API_ERROR RetrieveMeetingGroups(ref int[] ids, ref MEETING_GROUP_INFO[] infos)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                ids = System.MeetingGroups.Keys.ToArray();
                infos = ids.Select(Copy).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveMeetingGroupsById(int[] ids, ref MEETING_GROUP_INFO[] infos)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.MeetingGroups, ids))
                {
                    return Failed;
                }

                infos = ids.Select(Copy).ToArray();
                return Done;
            }
        }

        public API_ERROR AddMeetingGroup(ref int newId)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                newId = ConferenceSystem.NextId(System.MeetingGroups);
                System.MeetingGroups[newId] = new MEETING_GROUP_INFO { Title = "Meeting group " + newId, Description = string.Empty };
                Raise(MeetingGroupStore, new MeetingGroupDataChangedEventArgs(newId));
                return Done;
            }
        }

        public API_ERROR UpdateMeetingGroup(int id, string title, string description)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.MeetingGroups.ContainsKey(id))
                {
                    return Failed;
                }

                System.MeetingGroups[id] = new MEETING_GROUP_INFO { Title = title, Description = description };
                Raise(MeetingGroupUpdate, new MeetingGroupDataChangedEventArgs(id));
                return Done;
            }
        }

        private MEETING_GROUP_INFO Copy(int id)
        {
            MEETING_GROUP_INFO group = System.MeetingGroups[id];
            return new MEETING_GROUP_INFO { Title = group.Title, Description = group.Description };
        }
    }

    internal sealed class DelegateDataApi : SubApi, IDelegateDataApi
    {
        public DelegateDataApi(ApiBase api) : base(api)
        {
        }

        public event EventHandler<RequestDataChangedEventArgs> RequestStore;
        public event EventHandler<RequestDataChangedEventArgs> RequestUpdate;
        public event EventHandler<RequestDataChangedEventArgs> RequestDeletion;
        public event EventHandler<DelegateDataChangedEventArgs> DelegateDeletion;
        public event EventHandler<DelegateDataChangedEventArgs> DelegateStore;
        public event EventHandler<DelegateDataChangedEventArgs> DelegateUpdate;
        public event EventHandler<DelegateRegistrationEventArgs> DelegateRegistration;
        public event EventHandler<DelegateRegistrationEventArgs> DelegateRegistrationUpdate;
        public event EventHandler<DelegateRegistrationEventArgs> DelegateUnregistration;

        /// <summary>
        /// Gets whether delegates may be changed: not while a meeting runs.
        /// </summary>
        public bool IsDelegateRegistrationAllowed
        {
            get { return Api.IsAllowed && System.ActiveMeetingId == 0; }
        }

        public API_ERROR RetrieveRegisteredDelegatesForMeeting(int meetingId, ref int[] ids, ref PARTICIPATION_INFO[] infos)
        {
            Meeting meeting;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings.TryGetValue(meetingId, out meeting))
                {
                    return Failed;
                }

                ids = meeting.Registrations.Keys.ToArray();
                infos = meeting.Registrations.Values.Select(info => new PARTICIPATION_INFO { AssignedSeatId = info.AssignedSeatId, VoteWeight = info.VoteWeight }).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveSeatAssignmentForArea(int meetingId, int area, ref SEAT_ASSIGNMENT[] seats)
        {
            Meeting meeting;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings.TryGetValue(meetingId, out meeting) || !System.Seats.ContainsValue(area))
                {
                    return Failed;
                }

                seats = System.Seats.Where(seat => seat.Value == area).Select(seat => new SEAT_ASSIGNMENT
                {
                    SeatId = seat.Key,
                    DelegateId = meeting.Registrations.Where(registration => registration.Value.AssignedSeatId == seat.Key).Select(registration => registration.Key).FirstOrDefault()
                }).ToArray();
                return Done;
            }
        }

        public API_ERROR UpdateRegistrationForDelegates(int meetingId, int[] ids, PARTICIPATION_INFO[] infos)
        {
            return Register(meetingId, ids, infos, true, DelegateRegistrationUpdate);
        }

        public API_ERROR RegisterDelegatesForMeeting(int meetingId, int[] ids, PARTICIPATION_INFO[] infos)
        {
            return Register(meetingId, ids, infos, false, DelegateRegistration);
        }

        public API_ERROR RemoveAllRequestToSpeak(int id)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Sessions.ContainsKey(id))
                {
                    return Failed;
                }

                if (System.ActiveSessionId == id)
                {
                    ((ControlApi)DcnApi.ControlApi).Discussion.ClearRequests();
                }

                Raise(RequestDeletion, new RequestDataChangedEventArgs(id));
                return Done;
            }
        }

        public API_ERROR ReadCard(ref int cardCode, ref int delegateId)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (System.ProducedCardId == 0)
                {
                    return Failed;
                }

                cardCode = System.ProducedCardId;
                delegateId = System.ProducedCardDelegateId;
                return Done;
            }
        }

        public API_ERROR ProduceCardForDelegate(int id)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Delegates.ContainsKey(id))
                {
                    return Failed;
                }

                System.ProducedCardId = System.Delegates.Values.Max(record => record.CardId) + 1;
                System.ProducedCardDelegateId = id;
                System.Delegates[id].CardId = System.ProducedCardId;
                Raise(DelegateUpdate, new DelegateDataChangedEventArgs(id));
                return Done;
            }
        }

        public API_ERROR RetrieveDelegates(out int[] ids, out DELEGATE_INFO[] infos)
        {
            ids = null;
            infos = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                ids = System.Delegates.Keys.ToArray();
                infos = System.Delegates.Values.Select(record => Copy(record.Info)).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveDelegateIdCardAssignments(int[] ids, out int[] cardIds)
        {
            cardIds = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.Delegates, ids))
                {
                    return Failed;
                }

                cardIds = ids.Select(id => System.Delegates[id].CardId).ToArray();
                return Done;
            }
        }

        public API_ERROR DeleteDelegates(int[] ids)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.Delegates, ids) || ids.Length == 0)
                {
                    return Failed;
                }

                foreach (int id in ids)
                {
                    System.Delegates.Remove(id);
                    foreach (Meeting meeting in System.Meetings.Values)
                    {
                        meeting.Registrations.Remove(id);
                    }
                }

                Raise(DelegateDeletion, new DelegateDataChangedEventArgs(ids));
                return Done;
            }
        }

        public API_ERROR UpdateDelegates(int[] ids, DELEGATE_INFO[] infos)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.Delegates, ids) || ids.Length == 0 || infos == null || infos.Length != ids.Length)
                {
                    return Failed;
                }

                for (int i = 0; i < ids.Length; i++)
                {
                    System.Delegates[ids[i]].Info = Copy(infos[i]);
                }

                Raise(DelegateUpdate, new DelegateDataChangedEventArgs(ids));
                return Done;
            }
        }

        /// <summary>
        /// Gives each delegate its card; 0 takes the card away. A card may belong to one delegate
        /// only.
        /// </summary>
        public API_ERROR AssignDelegateIdCards(int[] ids, int[] cardIds)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.Delegates, ids) || ids.Length == 0 || cardIds == null || cardIds.Length != ids.Length)
                {
                    return Failed;
                }

                IEnumerable<int> cardsOfOthers = System.Delegates.Where(record => !ids.Contains(record.Key)).Select(record => record.Value.CardId);
                List<int> cards = cardIds.Where(card => card != 0).ToList();
                if (cards.Distinct().Count() != cards.Count || cards.Intersect(cardsOfOthers).Any())
                {
                    return Failed;
                }

                for (int i = 0; i < ids.Length; i++)
                {
                    System.Delegates[ids[i]].CardId = cardIds[i];
                }

                Raise(DelegateUpdate, new DelegateDataChangedEventArgs(ids));
                return Done;
            }
        }

        public API_ERROR StoreDelegates(DELEGATE_INFO[] infos, out int[] newIds)
        {
            newIds = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (infos == null || infos.Length == 0)
                {
                    return Failed;
                }

                newIds = new int[infos.Length];
                for (int i = 0; i < infos.Length; i++)
                {
                    newIds[i] = ConferenceSystem.NextId(System.Delegates);
                    System.Delegates[newIds[i]] = new DelegateRecord { Info = Copy(infos[i]) };
                }

                Raise(DelegateStore, new DelegateDataChangedEventArgs(newIds));
                return Done;
            }
        }

        private static DELEGATE_INFO Copy(DELEGATE_INFO info)
        {
            return new DELEGATE_INFO
            {
                Title = info.Title,
                FirstName = info.FirstName,
                MiddleName = info.MiddleName,
                LastName = info.LastName,
                Country = info.Country,
                Region = info.Region,
                MeetingGroupId = info.MeetingGroupId,
                PinCode = info.PinCode,
                DisplayLanguageId = info.DisplayLanguageId,
                NativeLanguageId = info.NativeLanguageId,
                SpokenLanguageId = info.SpokenLanguageId
            };
        }

        /// <summary>
        /// Registers delegates for a meeting on the seats given, or, with onlyRegistered, changes
        /// the registrations they have. A seat holds one delegate of the meeting.
        /// </summary>
        private API_ERROR Register(int meetingId, int[] ids, PARTICIPATION_INFO[] infos, bool onlyRegistered, EventHandler<DelegateRegistrationEventArgs> registrationEvent)
        {
            Meeting meeting;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Meetings.TryGetValue(meetingId, out meeting) || !AllKnown(System.Delegates, ids) || infos == null || infos.Length != ids.Length)
                {
                    return Failed;
                }

                for (int i = 0; i < ids.Length; i++)
                {
                    int seatId = infos[i].AssignedSeatId;
                    bool seatTaken = meeting.Registrations.Any(registration => registration.Key != ids[i] && registration.Value.AssignedSeatId == seatId);
                    if ((onlyRegistered && !meeting.Registrations.ContainsKey(ids[i])) || !System.Seats.ContainsKey(seatId) || seatTaken || infos[i].VoteWeight < 0)
                    {
                        return Failed;
                    }
                }

                for (int i = 0; i < ids.Length; i++)
                {
                    meeting.Registrations[ids[i]] = new PARTICIPATION_INFO { AssignedSeatId = infos[i].AssignedSeatId, VoteWeight = infos[i].VoteWeight };
                }

                Raise(registrationEvent, new DelegateRegistrationEventArgs());
                return Done;
            }
        }
    }

    internal sealed class VoteDataApi : SubApi, IVoteDataApi
    {
        public VoteDataApi(ApiBase api) : base(api)
        {
        }

        public event EventHandler<VoteDataChangedEventArgs> VoteStore;
        public event EventHandler<VoteDataChangedEventArgs> VoteDeletion;

        public API_ERROR CopyVoting(int id, out int newId)
        {
            newId = 0;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Votes.ContainsKey(id))
                {
                    return Failed;
                }

                newId = System.CopyVote(id, System.Votes[id].Info.SessionId);
                Raise(VoteStore, new VoteDataChangedEventArgs(newId));
                return Done;
            }
        }

        public API_ERROR RetrieveVoteTemplatesById(int[] ids, out VOTE_TEMPLATE_INFO[] infos)
        {
            infos = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.VoteTemplates, ids))
                {
                    return Failed;
                }

                infos = ids.Select(CopyTemplate).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveVotesById(int[] ids, out VOTE_INFO[] infos)
        {
            infos = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.Votes, ids))
                {
                    return Failed;
                }

                infos = ids.Select(CopyVote).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveVoteTemplates(out int[] ids, out VOTE_TEMPLATE_INFO[] infos)
        {
            ids = null;
            infos = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                ids = System.VoteTemplates.Keys.ToArray();
                infos = ids.Select(CopyTemplate).ToArray();
                return Done;
            }
        }

        public API_ERROR RetrieveVotingScript(int sessionId, out int[] ids, out VOTE_INFO[] infos)
        {
            ids = null;
            infos = null;
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Sessions.ContainsKey(sessionId))
                {
                    return Failed;
                }

                ids = System.Sessions[sessionId].VoteIds.ToArray();
                infos = ids.Select(CopyVote).ToArray();
                return Done;
            }
        }

        /// <summary>
        /// Deletes votes from their sessions' voting scripts; the active voting cannot be deleted.
        /// </summary>
        public API_ERROR DeleteVotes(int[] ids)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!AllKnown(System.Votes, ids) || ids.Length == 0 || ids.Contains(System.ActiveVotingId))
                {
                    return Failed;
                }

                foreach (int id in ids.Distinct())
                {
                    System.Sessions[System.Votes[id].Info.SessionId].VoteIds.Remove(id);
                    System.Votes.Remove(id);
                }

                Raise(VoteDeletion, new VoteDataChangedEventArgs(ids));
                return Done;
            }
        }

        private VOTE_TEMPLATE_INFO CopyTemplate(int id)
        {
            VOTE_TEMPLATE_INFO template = System.VoteTemplates[id];
            return new VOTE_TEMPLATE_INFO { Name = template.Name, AnswerSet = template.AnswerSet };
        }

        private VOTE_INFO CopyVote(int id)
        {
            VOTE_INFO info = System.Votes[id].Info;
            return new VOTE_INFO { SessionId = info.SessionId, Number = info.Number, Name = info.Name, Subject = info.Subject, VoteTemplateId = info.VoteTemplateId };
        }
    }

    internal sealed class SeatDataApi : SubApi, ISeatDataApi
    {
        public SeatDataApi(ApiBase api) : base(api)
        {
        }

        public event EventHandler<SeatDataChangedEventArgs> SeatUpdate;

        /// <summary>
        /// Makes the seat a notebooker with the activation mode given; None makes it an ordinary
        /// seat again.
        /// </summary>
        public API_ERROR UpdateNotebooker(int seatId, MicrophoneActivationMode mode)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            lock (System)
            {
                if (!System.Seats.ContainsKey(seatId) || !Enum.IsDefined(typeof(MicrophoneActivationMode), mode))
                {
                    return Failed;
                }

                if (mode == MicrophoneActivationMode.None)
                {
                    System.Notebookers.Remove(seatId);
                }
                else
                {
                    System.Notebookers[seatId] = mode;
                }

                Raise(SeatUpdate, new SeatDataChangedEventArgs(seatId));
                ((ControlApi)DcnApi.ControlApi).Discussion.NotebookersChanged();
                return Done;
            }
        }
    }

    internal sealed class SystemApi : SubApi, ISystemApi
    {
        public SystemApi(ApiBase api) : base(api)
        {
        }

        /// <summary>
        /// Reports the licence state: a stand-in holds no licence, so it is always unlicensed.
        /// </summary>
        public API_ERROR RetrieveWebStreamingLicense(ref WEB_STREAMING_LICENSE state)
        {
            if (!Api.IsAllowed)
            {
                return NotAllowed;
            }

            state = WEB_STREAMING_LICENSE.NOT_LICENSED;
            return Done;
        }
    }
}
