/*
 * Button handlers for a demo form that each exercise one SDK call: live discussion, voting and
 * system control through controlApi, and stored votes, templates, scripts and sessions through
 * configApi. Every handler builds a log prefix from resource strings, returns silently if its API
 * object is null or its input is empty or does not parse, calls one SDK method and logs the
 * returned API_ERROR through LogFeedback. Extra results are written after the prefix, either by
 * LogFeedback or by appending straight to textBoxFeedback. Exceptions are caught per handler,
 * logged with the prefix and not rethrown. LoadVotingTemplatesToVotingControlAPICombo fills the
 * template combo that btnStartAdhocVoting_Click later reads its template id from.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using DcnApiDemonstrator.Properties;

namespace DcnApiDemonstrator
{
    public partial class ApiDemonstratorMainForm : Form
    {
        #region UI Callbacks

        /// <summary>
        /// RetrieveMicrophoneStatus:
        ///     This function is used to return the microphone status of all seats.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRetrieveMicrophoneStatus_Click(object sender, EventArgs e)
        {
            // The prefix joins interface names from the resource table with the resource comma and
            // the SDK method name; every log line of this handler starts with it, so the log shows
            // which call produced a result or an exception.
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface +
                Properties.Resources.Comma + "RetrieveMicrophoneStatus" + Properties.Resources.Comma;

            try
            {
                // With no control connection the click does nothing and logs nothing; the same
                // silent guard recurs in every controlApi handler below.
                if (controlApi != null)
                {
                    SEAT_MICROPHONE_STATUS[] arrSeatMicrophoneStatus;
                    // The SDK fills the out array, which is only read when the call reports
                    // API_ERROR_OK.
                    API_ERROR apiError = controlApi.DiscussionApi.RetrieveMicrophoneStatus(out arrSeatMicrophoneStatus);

                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        // The result code is logged on both branches in the same format; only the
                        // success path adds the detail lines that follow.
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        // A null or empty status array prints no detail line, leaving only the
                        // result code in the log.
                        if (arrSeatMicrophoneStatus != null && arrSeatMicrophoneStatus.Length > 0)
                        {
                            // Each status is rendered with its own ToString and followed by a
                            // comma, and the Remove below drops the last comma. For two seats
                            // rendered "A" and "B" the builder holds "A,B," and ends as "A,B".
                            StringBuilder strMicrophoneStatus = new StringBuilder();                            
                            LogFeedbackInSameLine(strMethodExecuted);
                            for (int i = 0; i < arrSeatMicrophoneStatus.Length; i++)
                            {
                                strMicrophoneStatus.Append(arrSeatMicrophoneStatus[i].ToString() + ",");
                            }
                            // The array is non-empty here and every entry adds at least the comma,
                            // so the builder holds at least one character to remove.
                            strMicrophoneStatus.Remove(strMicrophoneStatus.Length - 1, 1);
                            // The joined statuses go straight into the feedback box after the
                            // prefix written by LogFeedbackInSameLine; the closing blank line
                            // separates this entry from the next one.
                            textBoxFeedback.AppendText(strMicrophoneStatus.ToString() + "\r\n\r\n");
                        }
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the SDK call or from the formatting, is reduced to its
                // message behind the prefix and not rethrown, so the form stays usable after a
                // failed call.
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnRetrieveActiveVoting_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.VoteApiInterface +
                Properties.Resources.Comma + "RetrieveActiveVotingId" + Properties.Resources.Comma;

            try
            {
                if (controlApi != null)
                {
                    int votingId = 0;
                    // The id logged is whatever the SDK writes to the out parameter.
                    API_ERROR apiError = controlApi.VoteApi.RetrieveActiveVotingId(out votingId);

                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        // With active voting id 12 this writes the prefix followed by
                        // "VotingId:12", and the AppendText after it ends the line.
                        LogFeedbackInSameLine(strMethodExecuted + "VotingId:" + votingId);
                        textBoxFeedback.AppendText("\r\n");
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnRetrieveVotingsForActiveSession_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.VoteApiInterface +
                Properties.Resources.Comma + "RetrieveVotingsForActiveSession" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    int[] votingIds;
                    // On success the ids are joined the same way as the microphone list: {3, 7}
                    // becomes "3,7," and then "3,7" after the last comma is removed.
                    API_ERROR apiError = controlApi.VoteApi.RetrieveVotingsForActiveSession(out votingIds);

                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        
                        StringBuilder strVotingId = new StringBuilder();

                        // An empty id list prints only the result code and no "Voting Ids" line.
                        if (votingIds.Length > 0)
                        {                            
                            LogFeedbackInSameLine(strMethodExecuted + "Voting Ids" + Properties.Resources.Comma);
                            for (int i = 0; i < votingIds.Length; i++)
                            {
                                strVotingId.Append(votingIds[i].ToString() + ",");
                            }
                            strVotingId.Remove(strVotingId.Length - 1, 1);
                            textBoxFeedback.AppendText(strVotingId.ToString() + "\r\n\r\n");
                        }
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnCopyVoting_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.VoteDataApiInterface +
                Properties.Resources.Comma + "CopyVotingById" + Properties.Resources.Comma;

            try
            {
                int newVotingId = 0, oldVotingId;

                // Both configApi, which the copy goes through, and a parseable old id must be
                // present, or the click does nothing and logs nothing.
                if (configApi != null && CheckAndConvertStringValueToInt(txtOldVotingId.Text, out oldVotingId))
                {
                    // The new id comes back through the out parameter and is reported in a second
                    // log line on success only.
                    API_ERROR apiError = configApi.VoteApi.CopyVoting(oldVotingId, out newVotingId);

                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        LogFeedback("Copy Successfull. New Voting Id is: " + newVotingId);
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnStartAdhocVoting_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.VoteApiInterface +
                Properties.Resources.Comma + "StartAdhocVoting" + Properties.Resources.Comma;

            try
            {
                if (controlApi != null)
                {
                    int votingTemplateId, answerSet;
                    votingTemplateId = answerSet = 0;
                    // The parse results are not checked: the voting is started with whatever
                    // values the parser writes, even for text that is not a number. The template
                    // combo's first entry is "-", added by
                    // LoadVotingTemplatesToVotingControlAPICombo, which is not a number.
                    CheckAndConvertStringValueToInt(comboBoxAnswerSet.Text, out answerSet);
                    CheckAndConvertStringValueToInt(comboBoxVotingTemplate.Text, out votingTemplateId);


                    //Start Adhoc voting

                    ADHOC_VOTING_SETTINGS adhocVotingSettings = new ADHOC_VOTING_SETTINGS();
                    // Name, number and subject are passed as the raw textbox text, empty strings
                    // included.
                    adhocVotingSettings.VotingName = textBoxAdhocVotingName.Text;
                    adhocVotingSettings.VotingNumber = textBoxAdhocVotingNumber.Text;
                    adhocVotingSettings.Subject = textBoxAdhocVotingSubject.Text;
                    // The integer is cast to VotingAnswerSetType with no range check, so combo
                    // text "2" reaches the SDK as (VotingAnswerSetType)2 whether or not the enum
                    // defines that value.
                    adhocVotingSettings.AnswerSet = (VotingAnswerSetType)answerSet;
                    adhocVotingSettings.VotingTemplateId = votingTemplateId;

                    // Only the result code is logged; the call hands back no voting id.
                    API_ERROR apiError = controlApi.VoteApi.StartAdhocVoting(adhocVotingSettings);

                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnSummon_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.VoteApiInterface +
                Properties.Resources.Comma + "SummonVoting" + Properties.Resources.Comma;

            try
            {
                if (controlApi != null)
                {
                    // Takes no input from the form; the logged result code is the only feedback.
                    API_ERROR apiError = controlApi.VoteApi.SummonVoting();
                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnRetrieveVoteTemplatesById_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.VoteDataApiInterface +
                Properties.Resources.Comma + "RetrieveVoteTemplatesById" + Properties.Resources.Comma;

            try
            {
                // The config connection and non-empty id text are both required, and
                // ParseStringByComma must also return true before the SDK call; otherwise nothing
                // is logged.
                if (configApi != null && textBoxVoteTemplateIds.Text.Length != 0)
                {
                    int[] voteTemplateIds = null;
                    if (ParseStringByComma(textBoxVoteTemplateIds.Text, out voteTemplateIds) == true)
                    {
                        VOTE_TEMPLATE_INFO[] arrVoteTemplateInfo = null;
                        // The info array is read below by the same index as the requested ids, in
                        // the order they were typed.
                        API_ERROR apiError = configApi.VoteApi.RetrieveVoteTemplatesById(voteTemplateIds, out arrVoteTemplateInfo);
                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            StringBuilder strVotingTemplateInfo = new StringBuilder();
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                            if (voteTemplateIds.Length > 0)
                            {                                
                                LogFeedbackInSameLine(strMethodExecuted + "voteTemplateIds" + Properties.Resources.Comma);
                                // The raw input text is echoed first: for input "4,9" the line
                                // reads the prefix, "4,9," then " Vote Templates, " and the two
                                // template infos joined by commas.
                                textBoxFeedback.AppendText(textBoxVoteTemplateIds.Text + ",");

                                for (int i = 0; i < voteTemplateIds.Length; i++)
                                {
                                    strVotingTemplateInfo.Append(arrVoteTemplateInfo[i].ToString() + ",");
                                }
                                strVotingTemplateInfo.Remove(strVotingTemplateInfo.Length - 1, 1);
                                textBoxFeedback.AppendText(" Vote Templates, " + strVotingTemplateInfo.ToString() + "\r\n\r\n");
                            }
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the controlApi handlers, this catch puts apiErrorString between the
                // prefix and the exception message; the other id-list handlers below do the same.
                LogFeedback(strMethodExecuted + apiErrorString + ex.Message);
            }
        }

        private void btnRetrieveVotesById_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.VoteDataApiInterface +
                Properties.Resources.Comma + "RetrieveVotesById" + Properties.Resources.Comma;

            try
            {
                // As with templates, the connection, non-empty text and a successful comma parse
                // are all needed before any call or log line.
                if (configApi != null && textBoxVoteId.Text.Length != 0)
                {
                    int[] voteIds = null;
                    if (ParseStringByComma(textBoxVoteId.Text, out voteIds) == true)
                    {
                        VOTE_INFO[] arrVoteInfo = null;
                        // One VOTE_INFO per requested id is read back by position, so the printed
                        // list follows the typed order.
                        API_ERROR apiError = configApi.VoteApi.RetrieveVotesById(voteIds, out arrVoteInfo);
                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            StringBuilder strVoteInfo = new StringBuilder();
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                            if (voteIds.Length > 0)
                            {                                
                                LogFeedbackInSameLine(strMethodExecuted + "voteIds" + Properties.Resources.Comma);
                                // Input "5,8" prints "5,8, Vote Info, " and then the two vote
                                // infos joined by commas.
                                textBoxFeedback.AppendText(textBoxVoteId.Text + ",");
                                for (int i = 0; i < voteIds.Length; i++)
                                {
                                    strVoteInfo.Append(arrVoteInfo[i].ToString() + ",");
                                }
                                strVoteInfo.Remove(strVoteInfo.Length - 1, 1);
                                textBoxFeedback.AppendText(" Vote Info, " + strVoteInfo.ToString() + "\r\n\r\n");
                            }
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + apiErrorString + ex.Message);
            }
        }

        private void btnRetrieveVoteTemplates_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.VoteDataApiInterface +
                Properties.Resources.Comma + "RetrieveVoteTemplates" + Properties.Resources.Comma;

            try
            {
                if (configApi != null)
                {
                    VOTE_TEMPLATE_INFO[] arrVoteTemplateInfo = null;
                    int[] voteTemplateIds = null;
                    // Ids and infos come back as two separate arrays that are printed one after
                    // the other.
                    API_ERROR apiError = configApi.VoteApi.RetrieveVoteTemplates(out voteTemplateIds, out arrVoteTemplateInfo);
                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        StringBuilder strVotingTemplateInfo = new StringBuilder();
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        if (voteTemplateIds != null && arrVoteTemplateInfo.Length > 0)
                        {
                            // Ids are joined first, then the infos: ids {1, 2} with infos rendered
                            // "X" and "Y" print "1,2, Vote Templates, X,Y".
                            LogFeedbackInSameLine(strMethodExecuted + "voteTemplateIds" + Properties.Resources.Comma);
                            foreach (int voteTemplateId in voteTemplateIds)
                            {
                                strVotingTemplateInfo.Append(voteTemplateId.ToString() + ",");
                            }
                            strVotingTemplateInfo.Remove(strVotingTemplateInfo.Length - 1, 1);
                            textBoxFeedback.AppendText(strVotingTemplateInfo.ToString() + ",");
                            // Clearing lets the same builder collect the info list; without it the
                            // id list would be printed a second time ahead of the infos.
                            strVotingTemplateInfo.Clear();

                            for (int i = 0; i < arrVoteTemplateInfo.Length; i++)
                            {
                                strVotingTemplateInfo.Append(arrVoteTemplateInfo[i].ToString() + ",");
                            }
                            strVotingTemplateInfo.Remove(strVotingTemplateInfo.Length - 1, 1);
                            textBoxFeedback.AppendText(" Vote Templates, " + strVotingTemplateInfo.ToString() + "\r\n\r\n");
                        }
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnRetrieveVotingScript_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.VoteDataApiInterface +
                Properties.Resources.Comma + "RetrieveVotingScript" + Properties.Resources.Comma;
            try
            {
                if (configApi != null && textBoxSnId.Text.Length != 0)
                {
                    int sessionId = 0;
                    // The session id is one integer from the textbox; text that does not parse
                    // stops the handler with no log line.
                    if (CheckAndConvertStringValueToInt(textBoxSnId.Text, out sessionId) == true)
                    {

                        VOTE_INFO[] arrVoteInfo = null;
                        int[] voteIds = null;
                        // Returns one session's votes as an id array and an info array, printed in
                        // the same two-part layout as the template list but labelled " Vote Info,
                        // ".
                        API_ERROR apiError = configApi.VoteApi.RetrieveVotingScript(sessionId, out voteIds, out arrVoteInfo);

                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            StringBuilder strVoteScriptInfo = new StringBuilder();
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                            if (voteIds != null && arrVoteInfo.Length > 0)
                            {
                                LogFeedbackInSameLine(strMethodExecuted + "voteIds" + Properties.Resources.Comma);
                                foreach (int voteId in voteIds)
                                {
                                    strVoteScriptInfo.Append(voteId.ToString() + ",");
                                }
                                strVoteScriptInfo.Remove(strVoteScriptInfo.Length - 1, 1);
                                textBoxFeedback.AppendText(strVoteScriptInfo.ToString() + ",");
                                strVoteScriptInfo.Clear();

                                for (int i = 0; i < arrVoteInfo.Length; i++)
                                {
                                    strVoteScriptInfo.Append(arrVoteInfo[i].ToString() + ",");
                                }
                                strVoteScriptInfo.Remove(strVoteScriptInfo.Length - 1, 1);
                                textBoxFeedback.AppendText(" Vote Info, " + strVoteScriptInfo.ToString() + "\r\n\r\n");
                            }
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + apiErrorString + ex.Message);
            }
        }

        private void btnDeleteVotes_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.VoteDataApiInterface +
                Properties.Resources.Comma + "DeleteVotes" + Properties.Resources.Comma;
            try
            {
                if (configApi != null && textBoxVoteIds.Text.Length != 0)
                {
                    int[] voteIds = null;
                    // All ids in the box are parsed together, so one bad entry stops the whole
                    // delete when the parse returns false.
                    if (ParseStringByComma(textBoxVoteIds.Text, out voteIds) == true)
                    {
                        // Every parsed id is deleted in one call; only the overall result code is
                        // logged, with no outcome per id.
                        API_ERROR apiError = configApi.VoteApi.DeleteVotes(voteIds);

                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + apiErrorString + ex.Message);
            }
        }
        /// <summary>
        /// This function will fill Voting Templates combo box in voting control API 
        /// </summary>
        private void LoadVotingTemplatesToVotingControlAPICombo()
        {
            // Load voting templates
            if (configApi != null)
            {
                VOTE_TEMPLATE_INFO[] arrVoteTemplateInfo = null;
                int[] voteTemplateIds = null;
                // The same SDK call as btnRetrieveVoteTemplates_Click, but only the id array is
                // used here.
                API_ERROR apiError = configApi.VoteApi.RetrieveVoteTemplates(out voteTemplateIds, out arrVoteTemplateInfo);

                // On failure or a null id array the combos are left as they were.
                if (apiError == API_ERROR.API_ERROR_OK && voteTemplateIds != null)
                {
                    // After clearing, "-" is added as the first entry, so index 0 is the
                    // placeholder and template ids start at index 1.
                    comboBoxVotingTemplate.Items.Clear();
                    comboBoxVotingTemplate.Items.Add("-");
                    // With DataSource cleared the combo shows the Items list filled here rather
                    // than a bound source.
                    comboBoxVotingTemplate.DataSource = null;

                    foreach (var voteTemplateId in voteTemplateIds)
                    {
                        // The ids are added as int items; btnStartAdhocVoting_Click reads the
                        // selection back through the combo's Text and parses it.
                        comboBoxVotingTemplate.Items.Add(voteTemplateId);
                    }

                    // Both combos are reset to their first entry; comboBoxAnswerSet must already
                    // hold at least one item, or setting SelectedIndex to 0 throws
                    // ArgumentOutOfRangeException.
                    comboBoxVotingTemplate.SelectedIndex = 0;
                    comboBoxAnswerSet.SelectedIndex = 0;
                }
            }
        }

        private void btnCancelSpeaking_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface +
                Properties.Resources.Comma + "CancelSpeaking" + Properties.Resources.Comma;

            try
            {
                // An id whose box is left empty stays zero: with only delegate "5" typed the call
                // is CancelSpeaking(5, 0).
                int delegateId = 0, seatId = 0;
                if (controlApi != null)
                {
                    bool checksucceeded = true;
                    // At least one of the two boxes must be filled; when both are empty the flag
                    // is set false and nothing is sent.
                    if (textBoxDelegateId.Text.Length > 0 || textBoxSeatId.Text.Length > 0)
                    {
                        if (textBoxDelegateId.Text.Length > 0)
                        {
                            checksucceeded = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateId);
                        }
                        if (textBoxSeatId.Text.Length > 0)
                        {
                            // The &= keeps an earlier failure: delegate "abc" with seat "3" gives
                            // false & true, which is false, so CancelSpeaking is not called.
                            checksucceeded &= CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatId);
                        }
                    }
                    else
                    {
                        checksucceeded = false;
                    }

                    // A failed check leaves no log line, like the other input guards in this file.
                    if (checksucceeded == true)
                    {
                        API_ERROR apiError = controlApi.DiscussionApi.CancelSpeaking(delegateId, seatId);
                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());

                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }


        private void btnCopySession_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.MeetingDataApiInterface +
                Properties.Resources.Comma + "CopySession" + Properties.Resources.Comma;

            try
            {

                if (configApi != null)
                {
                    int newSessionId = 0, sessionId = 0;
                    API_ERROR apiError = API_ERROR.API_ERROR_FAILED;
                    // Short-circuit order means empty text never reaches the parser; either
                    // failure ends the handler without a log line.
                    if (textBoxForSessionId.Text.Length != 0 && CheckAndConvertStringValueToInt(textBoxForSessionId.Text, out sessionId) == true)
                    {
                        // The FAILED value set above is replaced here, before it is ever read.
                        apiError = configApi.MeetingApi.CopySession(sessionId, out newSessionId);

                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                            LogFeedback("Copy Successfull. New Session Id is: " + newSessionId);
                            textBoxFeedback.AppendText("\r\n");
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnGetMasterVolume_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DcnSystemApiController +
                Properties.Resources.Comma + "GetMasterVolume" + Properties.Resources.Comma;
            try
            {
                int systemMasterVolume = 0;
                if (controlApi != null)
                {
                    // The volume arrives through the out parameter and is only shown after
                    // API_ERROR_OK.
                    API_ERROR apiError = controlApi.DcnSystemApi.GetMasterVolume(out systemMasterVolume);
                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        LogFeedback(strMethodExecuted + " Master Volume" + Properties.Resources.Comma + systemMasterVolume.ToString());
                        // Writing the value into txtMasterVolume means a following Set click sends
                        // the same volume back unless the text is edited.
                        txtMasterVolume.Text = systemMasterVolume.ToString();
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnSetMasterVolume_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DcnSystemApiController +
                Properties.Resources.Comma + "SetMasterVolume" + Properties.Resources.Comma;
            try
            {
                int requestedMasterVolume = 0;
                if (controlApi != null)
                {
                    bool checksucceeded = false;
                    // An empty box leaves the flag false, so nothing is sent and nothing is
                    // logged.
                    if (txtMasterVolume.Text.Length > 0)
                    {
                        // Any text that parses as an integer is sent; the form applies no range
                        // check of its own.
                        checksucceeded = CheckAndConvertStringValueToInt(txtMasterVolume.Text, out requestedMasterVolume);
                    }

                    if (checksucceeded == true)
                    {
                        API_ERROR apiError = controlApi.DcnSystemApi.SetMasterVolume(requestedMasterVolume);
                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnGetMasterMute_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DcnSystemApiController +
                Properties.Resources.Comma + "GetMasterMute" + Properties.Resources.Comma;
            try
            {
                bool systemMasterMute = false;
                if (controlApi != null)
                {
                    // The mute state comes back through the out parameter and is only used after
                    // API_ERROR_OK.
                    API_ERROR apiError = controlApi.DcnSystemApi.GetMasterMute(out systemMasterMute);

                    if (apiError == API_ERROR.API_ERROR_OK)
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        LogFeedback(strMethodExecuted + " Master Mute" + Properties.Resources.Comma + systemMasterMute.ToString());
                        // The checkbox mirrors the retrieved state, and btnSetMasterMute_Click
                        // sends the checkbox state as it stands.
                        chkMasterMute.Checked = systemMasterMute;
                    }
                    else
                    {
                        LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnSetMasterMute_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DcnSystemApiController
                + Properties.Resources.Comma + "SetMasterMute" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // The flag is fixed at true because the checkbox always holds a boolean, so
                    // there is no text to validate.
                    bool checksucceeded = true; // checkbox always has mute/unmute state eighter checked or uncheck;

                    if (checksucceeded == true)
                    {
                        // The checkbox state is passed directly as the mute flag: checked sends
                        // true, unchecked sends false.
                        API_ERROR apiError = controlApi.DcnSystemApi.SetMasterMute(chkMasterMute.Checked);
                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }

        private void btnNrOfActivePrios_Click(object sender, EventArgs e)
        {
            string strMethodExecuted = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DcnSystemApiController
                 + Properties.Resources.Comma + "GetNumberofPriosActive" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // There is no input to validate, so the flag is fixed at true.
                    bool checksucceeded = true; // always has data nedd not check
                    int keyPrios = 0, virtualKeyPrio = 0;

                    if (checksucceeded == true)
                    {
                        // The call goes through DiscussionApi, though the prefix names the system
                        // controller interface; the two counts come back through out parameters
                        // and are logged together on one line.
                        API_ERROR apiError = controlApi.DiscussionApi.GetNumberOfActivePrios(out keyPrios, out  virtualKeyPrio);
                        if (apiError == API_ERROR.API_ERROR_OK)
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                            LogFeedback(strMethodExecuted + " Key Prios = " + keyPrios + " Virtual key Prio = " + virtualKeyPrio);
                        }
                        else
                        {
                            LogFeedback(strMethodExecuted + apiErrorString + apiError.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback(strMethodExecuted + ex.Message);
            }
        }
        #endregion
    }
}
