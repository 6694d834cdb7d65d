/*
 * Wires the demonstrator form's buttons to the conference client's config and control API objects,
 * and writes a time-stamped line for each outcome to the feedback text box. Each handler follows
 * the same pattern: build a label prefix, return silently when the needed API object is null, read
 * and convert text-box values, make one API call, then log the returned API_ERROR. Any exception
 * raised along the way, including FormatException from converting an empty or non-numeric box, is
 * caught and logged with the same prefix. UpdateAvailabilityStatus turns the shared flags and API
 * properties into label colours and tab enabling. The helpers at the end parse integers, fetch the
 * active meeting or session id, and copy discussion settings into the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Bosch.Dcn.Ecpc.Client.Api.Logic;
using Bosch.Dcn.Ecpc.Client.Api.Logic.LocalData;
using DcnApiDemonstrator.Properties;

namespace DcnApiDemonstrator
{
    /// <summary>
    /// Provides options for tesing api
    /// </summary>
    public partial class ApiDemonstratorMainForm : Form
    {
        #region Private Methods

        /// <summary>
        /// Raises the Click event for Set ExternalPrio button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetExternalPrio_Click(object sender, EventArgs e)
        {
            // The prefix names the API interface and the method being exercised. It is built
            // before the try block so that both the result line and the exception line carry the
            // same label.
            string apiNameAndInterface = Resources.ControlApiInterface + Resources.Comma + Resources.DcnSystemApiController + Resources.Comma + "SetExternalPrio" + Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // A box left blank keeps its -1 default, and that -1 is what the API receives.
                    // For example, participant "5" with an empty seat box sends (5, -1, checkbox
                    // state).
                    int participantId = -1;
                    int seatId = -1;
                    bool idsAreValid = true;
                    // The call runs only when at least one id was typed. With both boxes empty,
                    // idsAreValid becomes false and nothing is sent or logged.
                    if (txtbxParticipantId.Text.Length > 0 || txtbxSeatid.Text.Length > 0)
                    {
                        if (txtbxParticipantId.Text.Length > 0)
                        {
                            // This parse runs first and its result seeds idsAreValid.
                            // CheckAndConvertStringValueToInt returns false, with no exception,
                            // for text such as "x" or "3000000000".
                            idsAreValid = CheckAndConvertStringValueToInt(txtbxParticipantId.Text, out participantId);
                        }

                        if (txtbxSeatid.Text.Length > 0)
                        {
                            // The &= keeps a failure from the participant box: participant "x"
                            // with seat "3" still parses the seat, but idsAreValid stays false and
                            // no call is made.
                            idsAreValid &= CheckAndConvertStringValueToInt(txtbxSeatid.Text, out seatId);
                        }
                    }
                    else
                    {
                        idsAreValid = false;
                    }

                    if (idsAreValid)
                    {
                        // The checkbox state is passed as the third argument, next to the two ids.
                        API_ERROR result = controlApi.DiscussionApi.SetChairmanPriority(participantId, seatId, checkBox1.Checked);
                        if (result == API_ERROR.API_NO_ERROR)
                        {
                            LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                        }
                        else
                        {
                            LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure inside the API call lands here and is logged as the exception message
                // in place of an error code.
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void btnRenameMeetingTitle_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "UpdateMeetingTitle" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    // UnknownApiError (-100) is the starting result before any call is made. In
                    // handlers that log without checking for input first, it is what appears in the
                    // log when no call took place.
                    API_ERROR result = UnknownApiError;
                    // Only the title box is checked for text. If textBoxMeetingIdForSession is
                    // empty or non-numeric, Convert.ToInt32 throws, and the catch block logs the
                    // message.
                    if (txtNewMeetingTitle.Text.Length != 0)
                    {
                        result = configApi.MeetingApi.UpdateMeetingTitle(System.Convert.ToInt32(textBoxMeetingIdForSession.Text), txtNewMeetingTitle.Text);
                        if (result == API_ERROR.API_NO_ERROR)
                        {
                            LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                            // On success, an extra line break follows the log entry, which leaves
                            // a blank line in the feedback box.
                            textBoxFeedback.AppendText("\r\n");
                        }
                        else
                        {
                            LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void btnRenameSessionTitle_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "UpdateSessionTitle" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    if (txtNewSessionTitle.Text.Length != 0)
                    {
                        // The session id comes from textBoxForSessionId and is not checked for
                        // text first, so an empty box raises an exception that the catch logs.
                        result = configApi.MeetingApi.UpdateSessionTitle(System.Convert.ToInt32(textBoxForSessionId.Text), txtNewSessionTitle.Text);
                        if (result == API_ERROR.API_NO_ERROR)
                        {
                            LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                            textBoxFeedback.AppendText("\r\n");
                        }
                        else
                        {
                            LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void btnAddMeetingGroup_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "AddMeetingGroup" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    int newMeetingGroupId = -1;
                    // The new id comes back through the ref argument. Both lines are logged
                    // whatever the result, so -1 appears if the call leaves the id unchanged.
                    API_ERROR result = configApi.MeetingGroupApi.AddMeetingGroup(ref newMeetingGroupId);
                    LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    LogFeedback(apiNameAndInterface + " New meeting Group id =" + newMeetingGroupId);
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void btnRenameMeetingGroup_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "UpdateMeetingGroup" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    if (txtMeetingGroupById.Text.Length > 0)
                    {
                        // The group id box must hold text, and at least one of title or
                        // description must too. Both values are passed as they are, so a blank one
                        // is sent as an empty string.
                        if (txtNewMeetingGroupTitle.Text.Length != 0 || txtbxNewMeetigngrpDesc.Text.Length > 0)
                        {
                            result = configApi.MeetingGroupApi.UpdateMeetingGroup(System.Convert.ToInt32(txtMeetingGroupById.Text), txtNewMeetingGroupTitle.Text, txtbxNewMeetigngrpDesc.Text);
                            LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        /// <summary>
        /// Updates the registration of a delegate for the meeting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelegateAPIAddRequest_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "AddRequestToSpeak" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    if (txtDelegateSessionId.Text.Length > 0 && txtDelegateAPIDelegateId.Text.Length > 0)
                    {
                        PARTICIPATION_INFO[] particInfoArr = null;
                        PARTICIPATION_INFO particInfo = new PARTICIPATION_INFO();
                        // The value typed in txtDelegateSessionId is used as the AssignedSeatId of
                        // the single participation entry, and the vote weight is fixed at 1.
                        particInfo.AssignedSeatId = System.Convert.ToInt32(txtDelegateSessionId.Text);
                        particInfo.VoteWeight = 1;
                        particInfoArr = new PARTICIPATION_INFO[1];
                        particInfoArr[0] = particInfo;

                        List<int> delegateId = new List<int>();
                        delegateId.Add(System.Convert.ToInt32(txtDelegateAPIDelegateId.Text));
                        // The call gets a one-element delegate id array and a one-element
                        // participation array. The meeting id box is not checked for text
                        // beforehand; if it is empty or non-numeric, the conversion throws and the
                        // catch logs it.
                        result = configApi.DelegateApi.UpdateRegistrationForDelegates(System.Convert.ToInt32(textBoxMeetingIdForRetrieveDelegates.Text), delegateId.ToArray(), particInfoArr);
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        /// <summary>
        /// Registers a delegate for the meeting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelegateAPIRemoveReq_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "RemoveRequestToSpeak" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    if (txtDelegateSessionId.Text.Length > 0 && txtDelegateAPIDelegateId.Text.Length > 0)
                    {
                        PARTICIPATION_INFO[] particInfoArr = null;
                        PARTICIPATION_INFO particInfo = new PARTICIPATION_INFO();
                        particInfo.AssignedSeatId = System.Convert.ToInt32(txtDelegateSessionId.Text);
                        particInfo.VoteWeight = 1;
                        particInfoArr = new PARTICIPATION_INFO[1];
                        particInfoArr[0] = particInfo;

                        List<int> delegateId = new List<int>();
                        delegateId.Add(System.Convert.ToInt32(txtDelegateAPIDelegateId.Text));
                        // The same inputs as the handler above are sent here to
                        // RegisterDelegatesForMeeting in place of UpdateRegistrationForDelegates.
                        result = configApi.DelegateApi.RegisterDelegatesForMeeting(System.Convert.ToInt32(textBoxMeetingIdForRetrieveDelegates.Text), delegateId.ToArray(), particInfoArr);
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        /// <summary>
        /// Remove all participants from request list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelegateAPIRemoveAllreq_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "RemoveAllRequestToSpeak" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    if (txtDelegateSessionId.Text.Length > 0)
                    {
                        IDelegateDataApi delegateDataApi = configApi.DelegateApi;
                        // The number typed in txtDelegateSessionId is the only argument. Nothing
                        // is logged unless that box holds text.
                        result = delegateDataApi.RemoveAllRequestToSpeak(System.Convert.ToInt32(txtDelegateSessionId.Text));
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        /// <summary>
        /// Update station notebook for this station
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnUpdateNotebook_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.SeatDataApiInterface + Resources.Comma + "UpdateNotebook" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    if (txtStationSeatId.Text.Length > 0 && txtStationMicModeType.Text.Length > 0)
                    {
                        ISeatDataApi seatDataApi = configApi.SeatDataApi;
                        // Casting the typed integer to MicrophoneActivationMode accepts any int,
                        // even one that matches no named member, so the API receives whatever
                        // number was typed.
                        result = seatDataApi.UpdateNotebooker(System.Convert.ToInt32(txtStationSeatId.Text), (MicrophoneActivationMode)System.Convert.ToInt32(txtStationMicModeType.Text));
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "ReadCard" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    int cardCode = 0, delegateId = 0;
                    // Both values go in as 0 and are read back through ref. The result is logged
                    // first, and the card code and delegate id are added only when the call
                    // succeeds.
                    API_ERROR result = configApi.DelegateApi.ReadCard(ref cardCode, ref delegateId);
                    LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    if (result == API_ERROR.API_NO_ERROR)
                    {
                        LogFeedback(" Card Code {" + cardCode + "} and Delegate Id { " + delegateId + "}");
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void btnProduceCard_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ConfigApiInterface + Resources.Comma + Resources.MeetingDataApiInterface + Resources.Comma + "ProduceCard" + Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    // The emptiness test trims the text, but the conversion takes the untrimmed
                    // text. That still works because surrounding spaces are accepted when parsing
                    // an integer.
                    if (string.Empty != txtProduceCard.Text.Trim())
                    {
                        result = configApi.DelegateApi.ProduceCardForDelegate(System.Convert.ToInt32(txtProduceCard.Text));
                    }
                    // This line runs even when the box is blank, so a blank box logs the initial
                    // UnknownApiError result and no call is made.
                    LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        /// <summary>
        /// Inser card at an open unit
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsertCard_Click(object sender, EventArgs e)
        {
            string apiNameAndInterface = Resources.ControlApiInterface + Resources.Comma + Resources.MeetingApiInterface + Resources.Comma + "InsertCard" + Resources.Comma;
            try
            {
                // controlApi, which the call goes through, is checked here.
                if (controlApi != null)
                {
                    API_ERROR result = UnknownApiError;
                    if (string.Empty != txtUnitId.Text.Trim() && string.Empty != txtCardCode.Text.Trim())
                    {
                        // Both boxes must hold non-blank text before the call. If either is blank,
                        // the log below still runs and shows the initial result.
                        result = controlApi.MeetingApi.InsertCard(System.Convert.ToInt32(txtUnitId.Text), System.Convert.ToInt32(txtCardCode.Text));
                    }
                    LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        /// <summary>
        /// StartVotingById, StopVoting, HoldVoting and ResumeVoting share one shape: each makes a
        /// single VoteApi call on controlApi and logs the returned code, or the exception message
        /// if one is thrown.
        /// </summary>
        private void StartVoting(int votingId)
        {
            string apiNameAndInterface = Resources.ControlApiInterface + Resources.Comma + Resources.VoteApiInterface + Resources.Comma + "StartVotingById" + Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    API_ERROR result = controlApi.VoteApi.StartVotingById(votingId);
                    if (result == API_ERROR.API_NO_ERROR)
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                    else
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void StopVoting()
        {
            string apiNameAndInterface = Resources.ControlApiInterface + Resources.Comma + Resources.VoteApiInterface + Resources.Comma + "StopVoting" + Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    API_ERROR result = controlApi.VoteApi.StopVoting();
                    if (result == API_ERROR.API_NO_ERROR)
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                    else
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void HoldVoting()
        {
            string apiNameAndInterface = Resources.ControlApiInterface + Resources.Comma + Resources.VoteApiInterface + Resources.Comma + "HoldVoting" + Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    API_ERROR result = controlApi.VoteApi.HoldVoting();
                    if (result == API_ERROR.API_NO_ERROR)
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                    else
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void ResumeVoting()
        {
            string apiNameAndInterface = Resources.ControlApiInterface + Resources.Comma + Resources.VoteApiInterface + Resources.Comma + "ResumeVoting" + Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // The resume action maps to the API's ContinueVoting method.
                    API_ERROR result = controlApi.VoteApi.ContinueVoting();
                    if (result == API_ERROR.API_NO_ERROR)
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                    else
                    {
                        LogFeedback(apiNameAndInterface + apiErrorString + result.ToString());
                    }
                }
            }
            catch (Exception exception)
            {
                LogFeedback(apiNameAndInterface + exception.Message);
            }
        }

        private void UpdateAvailabilityStatus()
        {
            try
            {
                // Both form-level flags must be true. When they are, the API tab is enabled, the
                // connect button text switches to its disconnect caption, and the voting template
                // combo is reloaded on each pass.
                if (isApiDemonstratorInitialized && isApiAvailable)
                {
                    lblIsAvailable.BackColor = Color.LightGreen;
                    tabAPI.Enabled = true;
                    btnConnectAndDisconnect.Text = Resources.MainForm_btnDisconnectText;

                    LoadVotingTemplatesToVotingControlAPICombo();
                }
                else
                {
                    // The failure branches here and below only recolour a label. A tab enabled on
                    // an earlier pass is not disabled by this method.
                    lblIsAvailable.BackColor = Color.LightCoral;
                }

                // The config tab needs a non-null config API that reports both available and
                // config-allowed, on top of the two form flags. Any one false condition turns the
                // label coral.
                if (configApi != null && configApi.IsAvailable && configApi.IsConfigAllowed && isApiDemonstratorInitialized && isApiAvailable)
                {
                    lblIsConfigAllowed.BackColor = Color.LightGreen;
                    tabConfigAPI.Enabled = true;
                }
                else
                {
                    lblIsConfigAllowed.BackColor = Color.LightCoral;
                }

                // The control tab follows the same rule, using the control API's IsControlAllowed
                // in place of IsConfigAllowed.
                if (controlApi != null && controlApi.IsAvailable && controlApi.IsControlAllowed && isApiDemonstratorInitialized && isApiAvailable)
                {
                    lblIsControlAllowed.BackColor = Color.LightGreen;
                    tabControlAPI.Enabled = true;
                }
                else
                {
                    lblIsControlAllowed.BackColor = Color.LightCoral;
                }
            }
            catch (Exception eX)
            {
                LogFeedback(eX.Message);
            }
        }

        /// <summary>
        /// Delete notification 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearNotification_Click(object sender, EventArgs e)
        {
            // This clears only the notification box; the feedback box is left as it is.
            textBoxNotification.Clear();
        }

        private void LogFeedback(string s)
        {
            DateTime dt = DateTime.Now;
            // The date and the time come from the same DateTime.Now read.
            string stamp = dt.ToShortDateString() + " " + dt.ToShortTimeString();

            // Each line has the form "date time", separator, API label text, separator, then the
            // message and a CRLF. The separator and label text come from the resources.
            string msg = stamp + Resources.Comma + Resources.MainForm_textBoxFeedback_ApiText + Resources.Comma;
            textBoxFeedback.AppendText(msg + s + "\r\n");
        }

        private void LogFeedbackInSameLine(string s)
        {
            DateTime dt = DateTime.Now;
            string stamp = dt.ToShortDateString() + " " + dt.ToShortTimeString();

            string msg = stamp + Resources.Comma + Resources.MainForm_textBoxFeedback_ApiText + Resources.Comma;
            // No line break is appended, so whatever is written next continues on the same line of
            // the feedback box.
            textBoxFeedback.AppendText(msg + s);
        }

        private void LogFeedbackWithDate(string s)
        {

            DateTime dt = DateTime.Now;
            string stamp = dt.ToShortDateString() + " " + dt.ToShortTimeString();

            // This variant leaves out the API label text and uses the separator plus a space, then
            // ends the line.
            string msg = stamp + Resources.Comma + " ";
            textBoxFeedback.AppendText(msg + s + "\r\n");

        }

        /// <summary>
        /// Notifications go to a separate box from feedback. The stamp carries its own trailing
        /// separator and no API label text.
        /// </summary>
        public void LogNotification(string s)
        {
            DateTime dt = DateTime.Now;
            string stamp = dt.ToShortDateString() + " " + dt.ToShortTimeString() + Resources.Comma;

            textBoxNotification.AppendText(stamp + s + "\r\n");
        }

        private void APIDemonstratorMainForm_Resize(object sender, EventArgs e)
        {
            // Every resize scrolls the form back to its top-left origin.
            HorizontalScroll.Value = 0;
            VerticalScroll.Value = 0;
        }

        #endregion  Private Methods

        #region Helper methods

        /// <summary>
        /// Tries to convert text to integer
        /// </summary>
        /// <param name="text">Text to be converted</param>
        /// <param name="value">When the method returns, contains the converted integer</param>
        /// <returns>True if text was converted to integer, otherwise false</returns>
        private bool CheckAndConvertStringValueToInt(string text, out int value)
        {
            try
            {
                // int.Parse uses the default integer style, so leading or trailing spaces and a
                // sign are accepted. Examples: " -7 " gives -7 and true; "" or "abc" throws.
                value = int.Parse(text);
                return true;
            }
            catch
            {
                // Every parse failure is caught here, including null, bad format and overflow such
                // as "2147483648". The out value is then set to 0, which cannot be told apart from
                // a real "0" without the return value.
                value = 0;
                return false;
            }
        }

        /// <summary>
        /// Checks whether text can be converted to integer
        /// </summary>
        /// <param name="text">Text to be checked</param>
        /// <returns>True if text can be converted to integer, otherwise false</returns>
        private bool CheckStringValue(string text)
        {
            try
            {
                // The parsed value is discarded; only whether parsing threw matters.
                int value = int.Parse(text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the Id of the current meeting
        /// </summary>
        /// <returns></returns>
        private int ActiveMeetingId()
        {
            int id = 0;

            // Both API objects are dereferenced without a null test. All four availability and
            // permission checks must pass, or the method returns 0.
            if (configApi.IsAvailable && configApi.IsConfigAllowed && controlApi.IsAvailable && controlApi.IsControlAllowed)
            {
                // The returned API_ERROR is not inspected. The method returns id as it stands
                // after the call, starting from 0.
                controlApi.MeetingApi.RetrieveActiveMeetingId(ref id);
            }

            return id;
        }

        /// <summary>
        /// Returns the Id of the current session
        /// </summary>
        /// <returns></returns>
        private int ActiveSessionId()
        {
            int id = 0;

            if (configApi.IsAvailable && configApi.IsConfigAllowed && controlApi.IsAvailable && controlApi.IsControlAllowed)
            {
                // This is the same rule as ActiveMeetingId, applied to the active session id.
                controlApi.MeetingApi.RetrieveActiveSessionId(ref id);
            }

            return id;
        }

        /// <summary>
        /// Tries to parse text by splitting text by callback separator (,)
        /// </summary>
        /// <param name="text">Text to be parsed</param>
        /// <param name="valueArray">When the method returns, contains array of integers split by comma.</param>
        /// <returns>True on success, otherwise false</returns>
        private bool ParseStringByComma(string text, out int[] valueArray)
        {
            try
            {
                // Splitting on a literal comma keeps empty pieces. "1,2,3" gives {1,2,3}, while
                // "1,,3" and "" both yield an empty piece that makes int.Parse throw.
                string[] stringArray = Regex.Split(text, ",");
                valueArray = new int[stringArray.Length];
                for (int i = 0; i < stringArray.Length; i++)
                {
                    // Each piece may carry spaces around it, so "4, 5" parses to {4,5}. One bad
                    // piece fails the whole text.
                    valueArray[i] = int.Parse(stringArray[i]);
                }
                return true;
            }
            catch
            {
                // On any failure, including null text, the output array is null, never partly
                // filled.
                valueArray = null;
                return false;
            }
        }

        /// <summary>
        /// Set the discussion setting based on the DISCUSSION_INFO
        /// </summary>
        /// <param name="discussionSettings">DISCUSSION_INFO which need to be updated in the discussion Setting</param>
        private void SetDiscussionSettings(DISCUSSION_INFO discussionSettings)
        {
            // Numeric settings are shown as their ToString text, and the boolean settings below
            // set the matching checkboxes.
            this.txtBoxActiveMicrosCount.Text = discussionSettings.NumberOfOpenMicrophones.ToString();
            this.txtBoxMaxRequestsCount.Text = discussionSettings.MaximumNumberOfRequests.ToString();
            this.textBoxMaxRespRequest.Text = discussionSettings.MaximumNumberOfRequestToRespond.ToString();
            this.txtBoxPriorityTone.Text = discussionSettings.AttentionTone.ToString();
            this.chkBoxSwitchMicrosOffAfterShift.Checked = discussionSettings.MicrophonesOffAfterShift;
            this.chkBoxParticipantCanCancelRequest.Checked = discussionSettings.AllowCancelRequest;
            this.chkBoxParticipantCanSwitchMicroOff.Checked = discussionSettings.AllowMicrophoneOff;
            this.chkBoxAutomaticMicroOff.Checked = discussionSettings.AutomaticMicrophoneOff;
            this.chkBoxAmbientMicroControl.Checked = discussionSettings.AmbientMicrophone;
            this.chkBoxCancelAllOnChairmanPriority.Checked = discussionSettings.CancelAllSpeakersAndRequests;

            // Only the six CONTROL_MODE values are written to the box. Any other value leaves the
            // previous text showing.
            switch (discussionSettings.MicControlMode)
            {
                case CONTROL_MODE_OPEN:
                    this.txtBoxMicroControlMode.Text = CONTROL_MODE_OPEN.ToString();
                    break;
                case CONTROL_MODE_OPERATOR:
                    this.txtBoxMicroControlMode.Text = CONTROL_MODE_OPERATOR.ToString();
                    break;
                case CONTROL_MODE_OVERRIDE:
                    this.txtBoxMicroControlMode.Text = CONTROL_MODE_OVERRIDE.ToString();
                    break;
                case CONTROL_MODE_PUSHTOTALK:
                    this.txtBoxMicroControlMode.Text = CONTROL_MODE_PUSHTOTALK.ToString();
                    break;
                case CONTROL_MODE_RESPONSE:
                    this.txtBoxMicroControlMode.Text = CONTROL_MODE_RESPONSE.ToString();
                    break;
                case CONTROL_MODE_VOICE:
                    this.txtBoxMicroControlMode.Text = CONTROL_MODE_VOICE.ToString();
                    break;
                default:
                    break;
            }
        }
        #endregion Helper methods
    }
}
