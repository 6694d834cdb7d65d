// Stand-in for the conference system's client API (timer data of its Arguments namespace); the
// real client library cannot be had. See README.md.
namespace Bosch.Dcn.Ecpc.Client.Api.Logic.Arguments
{
    /// <summary>
    /// The time left of the running voting, in seconds.
    /// </summary>
    public class VOTING_TIMER
    {
        public int VotingTimeLeft { get; internal set; }
    }

    /// <summary>
    /// The speech time a meeting group has left, in milliseconds.
    /// </summary>
    public class GROUP_TIMER
    {
        public int GroupId { get; internal set; }

        public int GroupTimerLimitInMillis { get; internal set; }
    }
}
