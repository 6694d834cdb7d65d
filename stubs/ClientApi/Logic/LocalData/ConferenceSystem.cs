// Stand-in for the conference system server behind the client API: it keeps the system's state in
// memory, loaded at start from ConferenceSystem.xml. The real server cannot be had. See README.md.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;

namespace Bosch.Dcn.Ecpc.Client.Api.Logic.LocalData
{
    internal sealed class Meeting
    {
        public MEETING_INFO Info = new MEETING_INFO();
        public List<int> SessionIds = new List<int>();
        public SortedDictionary<int, PARTICIPATION_INFO> Registrations = new SortedDictionary<int, PARTICIPATION_INFO>();
    }

    internal sealed class Session
    {
        public SESSION_INFO Info = new SESSION_INFO();
        public List<int> VoteIds = new List<int>();
    }

    internal sealed class Vote
    {
        public VOTE_INFO Info = new VOTE_INFO();
        public Dictionary<int, string> Ballots = new Dictionary<int, string>();
    }

    internal sealed class DelegateRecord
    {
        public DELEGATE_INFO Info;
        public int CardId;
    }

    /// <summary>
    /// A participant in one of the discussion lists, with the speech time it has left.
    /// </summary>
    internal sealed class Participant
    {
        public int DelegateId;
        public int SeatId;
        public int TimeLeft;

        public PARTICIPANT ToParticipant()
        {
            return new PARTICIPANT { DelegateId = DelegateId, SeatId = SeatId };
        }
    }

    internal enum VotingState
    {
        None,
        Selected,
        Running,
        Held
    }

    /// <summary>
    /// The state of the conference system, shared by the configuration and the control API. Every
    /// call locks it while it reads or changes it.
    /// </summary>
    internal sealed class ConferenceSystem
    {
        public static readonly ConferenceSystem Instance = Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConferenceSystem.xml"));

        public string User;
        public string Password;
        public bool ConfigAllowed;
        public bool ControlAllowed;
        public int SpeechTime;
        public int VotingTime;

        public readonly SortedDictionary<int, Meeting> Meetings = new SortedDictionary<int, Meeting>();
        public readonly SortedDictionary<int, Session> Sessions = new SortedDictionary<int, Session>();
        public readonly SortedDictionary<int, Vote> Votes = new SortedDictionary<int, Vote>();
        public readonly SortedDictionary<int, VOTE_TEMPLATE_INFO> VoteTemplates = new SortedDictionary<int, VOTE_TEMPLATE_INFO>();
        public readonly SortedDictionary<int, MEETING_GROUP_INFO> MeetingGroups = new SortedDictionary<int, MEETING_GROUP_INFO>();
        public readonly Dictionary<int, int> GroupTimes = new Dictionary<int, int>();
        public readonly SortedDictionary<int, DelegateRecord> Delegates = new SortedDictionary<int, DelegateRecord>();

        /// <summary>The area of each seat.</summary>
        public readonly SortedDictionary<int, int> Seats = new SortedDictionary<int, int>();

        /// <summary>The seats configured as notebookers, with their activation mode.</summary>
        public readonly SortedDictionary<int, MicrophoneActivationMode> Notebookers = new SortedDictionary<int, MicrophoneActivationMode>();

        /// <summary>The card last produced, as the card reader reads it.</summary>
        public int ProducedCardId;
        public int ProducedCardDelegateId;

        public int ActiveMeetingId;
        public int ActiveSessionId;
        public DISCUSSION_INFO Settings = new DISCUSSION_INFO();
        public readonly List<Participant> Speakers = new List<Participant>();
        public readonly List<Participant> Requests = new List<Participant>();
        public readonly List<Participant> RespondRequests = new List<Participant>();
        public readonly List<Participant> Responders = new List<Participant>();
        public readonly HashSet<int> KeyPrioritySeats = new HashSet<int>();
        public readonly HashSet<int> VirtualPrioritySeats = new HashSet<int>();
        public readonly Dictionary<int, int> GroupTimeLeft = new Dictionary<int, int>();

        public int ActiveVotingId;
        public VotingState VotingState;
        public int VotingTimeLeft;

        public int MasterVolume;
        public bool MasterMute;

        /// <summary>
        /// Gets a free id: one more than the highest id in use.
        /// </summary>
        public static int NextId<T>(IDictionary<int, T> items)
        {
            return items.Keys.DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// Sets every group timer back to the group's speech time, in milliseconds.
        /// </summary>
        public void ResetGroupTimers()
        {
            GroupTimeLeft.Clear();
            foreach (KeyValuePair<int, int> groupTime in GroupTimes)
            {
                GroupTimeLeft[groupTime.Key] = groupTime.Value * 1000;
            }
        }

        /// <summary>
        /// Copies a session, with its voting script, into a meeting; returns the new session id.
        /// </summary>
        public int CopySession(int sessionId, int meetingId)
        {
            Session original = Sessions[sessionId];
            int newId = NextId(Sessions);
            Session copy = new Session { Info = new SESSION_INFO { MeetingId = meetingId, Title = original.Info.Title } };
            Sessions[newId] = copy;
            Meetings[meetingId].SessionIds.Add(newId);
            foreach (int voteId in original.VoteIds)
            {
                CopyVote(voteId, newId);
            }

            return newId;
        }

        /// <summary>
        /// Copies a vote to the end of a session's voting script; returns the new vote id.
        /// </summary>
        public int CopyVote(int voteId, int sessionId)
        {
            Vote original = Votes[voteId];
            int newId = NextId(Votes);
            VOTE_INFO info = original.Info;
            Votes[newId] = new Vote
            {
                Info = new VOTE_INFO { SessionId = sessionId, Number = info.Number, Name = info.Name, Subject = info.Subject, VoteTemplateId = info.VoteTemplateId },
                Ballots = new Dictionary<int, string>(original.Ballots)
            };
            Sessions[sessionId].VoteIds.Add(newId);
            return newId;
        }

        private static ConferenceSystem Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            XElement account = root.Element("Account");
            XElement settings = root.Element("DiscussionSettings");
            ConferenceSystem system = new ConferenceSystem
            {
                User = (string)account.Attribute("User"),
                Password = (string)account.Attribute("Password"),
                ConfigAllowed = (bool)account.Attribute("ConfigAllowed"),
                ControlAllowed = (bool)account.Attribute("ControlAllowed"),
                SpeechTime = (int)root.Attribute("SpeechTime"),
                VotingTime = (int)root.Attribute("VotingTime"),
                MasterVolume = (int)root.Attribute("MasterVolume")
            };
            foreach (var property in typeof(DISCUSSION_INFO).GetProperties())
            {
                property.SetValue(system.Settings, Convert.ChangeType((string)settings.Attribute(property.Name), property.PropertyType));
            }

            foreach (XElement group in root.Elements("MeetingGroup"))
            {
                int id = (int)group.Attribute("Id");
                system.MeetingGroups[id] = new MEETING_GROUP_INFO { Title = (string)group.Attribute("Title"), Description = (string)group.Attribute("Description") };
                system.GroupTimes[id] = (int)group.Attribute("GroupTime");
            }

            foreach (XElement seat in root.Elements("Seat"))
            {
                system.Seats[(int)seat.Attribute("Id")] = (int)seat.Attribute("Area");
            }

            foreach (XElement person in root.Elements("Delegate"))
            {
                DELEGATE_INFO info = new DELEGATE_INFO();
                foreach (var property in typeof(DELEGATE_INFO).GetProperties())
                {
                    property.SetValue(info, Convert.ChangeType((string)person.Attribute(property.Name), property.PropertyType));
                }

                system.Delegates[(int)person.Attribute("Id")] = new DelegateRecord { Info = info, CardId = (int)person.Attribute("Card") };
            }

            foreach (XElement template in root.Elements("VoteTemplate"))
            {
                system.VoteTemplates[(int)template.Attribute("Id")] = new VOTE_TEMPLATE_INFO
                {
                    Name = (string)template.Attribute("Name"),
                    AnswerSet = (VotingAnswerSetType)(int)template.Attribute("AnswerSet")
                };
            }

            foreach (XElement meetingElement in root.Elements("Meeting"))
            {
                int meetingId = (int)meetingElement.Attribute("Id");
                Meeting meeting = new Meeting();
                meeting.Info.Title = (string)meetingElement.Attribute("Title");
                meeting.Info.Description = (string)meetingElement.Attribute("Description");
                foreach (XElement registration in meetingElement.Elements("Registration"))
                {
                    meeting.Registrations[(int)registration.Attribute("Delegate")] = new PARTICIPATION_INFO
                    {
                        AssignedSeatId = (int)registration.Attribute("Seat"),
                        VoteWeight = (int)registration.Attribute("VoteWeight")
                    };
                }

                foreach (XElement sessionElement in meetingElement.Elements("Session"))
                {
                    int sessionId = (int)sessionElement.Attribute("Id");
                    Session session = new Session();
                    session.Info.MeetingId = meetingId;
                    session.Info.Title = (string)sessionElement.Attribute("Title");
                    foreach (XElement voteElement in sessionElement.Elements("Vote"))
                    {
                        int voteId = (int)voteElement.Attribute("Id");
                        Vote vote = new Vote();
                        vote.Info.SessionId = sessionId;
                        vote.Info.Number = (string)voteElement.Attribute("Number");
                        vote.Info.Name = (string)voteElement.Attribute("Name");
                        vote.Info.Subject = (string)voteElement.Attribute("Subject");
                        vote.Info.VoteTemplateId = (int)voteElement.Attribute("Template");
                        foreach (XElement ballot in voteElement.Elements("Ballot"))
                        {
                            vote.Ballots[(int)ballot.Attribute("Delegate")] = (string)ballot.Attribute("Answer");
                        }

                        system.Votes[voteId] = vote;
                        session.VoteIds.Add(voteId);
                    }

                    system.Sessions[sessionId] = session;
                    meeting.SessionIds.Add(sessionId);
                }

                system.Meetings[meetingId] = meeting;
            }

            system.ResetGroupTimers();
            return system;
        }
    }
}
