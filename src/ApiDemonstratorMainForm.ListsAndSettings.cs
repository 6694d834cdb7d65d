/*
 * Buttons on the form call the client's configuration API (configApi) and control API
 * (controlApi), and each outcome is written to textBoxFeedback. Every handler follows the same
 * path. It builds a log header from resource strings plus the method name, does nothing when the
 * API object it checks is null, calls one API method that fills ref parameters, and logs the
 * API_ERROR name. On success, list handlers join each entry's ToString with commas in a
 * StringBuilder, drop the last comma, and append the line plus a blank line. Every handler catches
 * exceptions and logs them as header plus message, so a failed call ends only that click.
 */
namespace DcnApiDemonstrator
{
    using System;
    using System.Windows.Forms;
    using System.Text;
    using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
    using Bosch.Dcn.Ecpc.Client.Api.Logic;

    public partial class ApiDemonstratorMainForm : System.Windows.Forms.Form
    {
        #region MeetingApi Test

        
        /// <summary>
        /// Reads a meeting id from textBoxMeetingIdForSession, asks the meeting API for that
        /// meeting's sessions, and prints the session ids and then the session entries on one line.
        /// Nothing is logged at all when the box is empty or when CheckAndConvertStringValueToInt
        /// rejects the text.
        /// </summary>
        private void btnRetrieveMeetingSessions_Click(object sender, System.EventArgs e)
        {
            // Each part is followed by the resource comma, so every log line below starts with the
            // interface names and "RetrieveMeetingSessions" and can be told apart from other
            // handlers' output.
            string logHeader = Properties.Resources.ConfigApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.MeetingDataApiInterface + Properties.Resources.Comma +
                "RetrieveMeetingSessions" + Properties.Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    int meetingId = 0;
                    int[] configIds = null;
                    SESSION_INFO[] sessionInfoEntries = null;
                    API_ERROR result = API_ERROR.API_SUCCESS;
                    // An empty box skips the call silently, so the user sees no feedback line for
                    // this click.
                    if (textBoxMeetingIdForSession.Text.Length > 0)
                    {
                        if (CheckAndConvertStringValueToInt(textBoxMeetingIdForSession.Text, out meetingId ))
                        {
                            // configIds and sessionInfoEntries start as null and are filled
                            // through ref. The loop below indexes sessionInfoEntries with the same
                            // i as configIds, so it depends on the second array having at least as
                            // many items as the first.
                            result = configApi.MeetingApi.RetrieveMeetingSessions(meetingId, ref configIds, ref sessionInfoEntries);
                            if (result == API_ERROR.API_SUCCESS)
                            {
                                StringBuilder sb = new StringBuilder();
                                LogFeedback(logHeader + apiErrorString + result.ToString());
                                // configIds is read without a null check. If the call leaves it
                                // null, reading Length throws, and the catch block logs the
                                // exception message instead of a list.
                                if (configIds.Length > 0)
                                {
                                    // LogFeedbackInSameLine writes the header without ending the
                                    // line, so the ids and session text appended next continue on
                                    // that same line.
                                    LogFeedbackInSameLine(logHeader + "sessionIds" + Properties.Resources.Comma);
                                    for (int i = 0; i < configIds.Length; i++)
                                    {
                                        // Ids go straight into the text box, while session entries
                                        // collect in sb for later. The comma test holds for every
                                        // i inside the loop, so each id is followed by a comma,
                                        // the last one included.
                                        textBoxFeedback.AppendText(configIds[i].ToString());
                                        if (i < configIds.Length)
                                            this.textBoxFeedback.AppendText(",");

                                        sb.Append(sessionInfoEntries[i].ToString() + ",");
                                    }

                                    // Drops the comma added after the last session entry. The
                                    // Length > 0 guard means at least one entry was appended; with
                                    // none, the start index would be -1 and Remove would throw.
                                    sb.Remove(sb.Length - 1, 1);

                                    // Example: ids 4 and 7 with entries A and B produce "header
                                    // sessionIds,4,7, sessions, A,B" followed by an empty line.
                                    textBoxFeedback.AppendText(" sessions" + ", " + sb.ToString()
                                        + "\r\n\r\n");
                                }

                            }
                            else
                            {
                                LogFeedback(logHeader + apiErrorString + result.ToString());
                            }
                        }
                       
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception from parsing, the API call or the output code ends up here as one
                // line: the header followed by the exception message.
                LogFeedback(logHeader + ex.Message);
            }
        }

        #endregion

      

        #region DiscussionApi Test

        /// <summary>
        /// Tells the discussion API to remove all requests. Both branches log the same text, so
        /// success and failure differ only in the result name printed.
        /// </summary>
        private void btnRemoveAllRequests_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "RemoveAllRequests" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    API_ERROR result = controlApi.DiscussionApi.RemoveAllRequests();
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                // Exceptions from the call are reported in the same header-plus-message form used
                // by every handler in this class.
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Sends CancelAll to the discussion API and logs the result name. No form state changes on
        /// either outcome.
        /// </summary>
        private void btnCancelAll_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "CancelAll" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    API_ERROR result = controlApi.DiscussionApi.CancelAll();
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Retrieves the request-to-respond list as PARTICIPANT entries and prints them as one
        /// comma-separated line after the header.
        /// </summary>
        private void btnRetrieveRequestToRespondList_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "RetrieveRequestToRespondList" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    PARTICIPANT[] entries = null;
                    
                    API_ERROR result = controlApi.DiscussionApi.RetrieveRequestToRespondList(ref entries);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // A null or empty list logs only the result line. The guard also keeps
                        // sb.Remove from being called with a start index of -1.
                        if (entries != null && entries.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            LogFeedbackInSameLine( logHeader);
                            for (int i = 0; i < entries.Length; i++)
                            {
                                // Each entry's ToString provides its text. The comma after the
                                // last entry is removed on the next statement.
                                sb.Append(entries[i].ToString() + ",");
                            }
                            sb.Remove(sb.Length - 1, 1);
                            textBoxFeedback.AppendText("" + sb.ToString()
                                + "\r\n\r\n");
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the request-to-respond handler, but for the request-to-speak list:
        /// entries are joined with commas after a same-line header.
        /// </summary>
        private void btnRetrieveRequestToSpeakList_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "RetrieveRequestToSpeakList" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    PARTICIPANT[] entries = null;

                    API_ERROR result = controlApi.DiscussionApi.RetrieveRequestToSpeakList(ref entries);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // The list is printed only when it has entries. An empty queue still gets
                        // the result line logged above.
                        if (entries != null && entries.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            LogFeedbackInSameLine(logHeader);
                            for (int i = 0; i < entries.Length; i++)
                            {
                                sb.Append(entries[i].ToString() + ",");
                            }
                            sb.Remove(sb.Length - 1, 1);
                            textBoxFeedback.AppendText("" + sb.ToString()
                                + "\r\n\r\n");
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Prints the current speakers. Unlike the other list handlers, this one writes no header
        /// before the entries; it prefixes them with the local date and time instead.
        /// </summary>
        private void btnRetrieveSpeakerList_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "RetrieveSpeakerList" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    PARTICIPANT[] entries = null;
                    // The API method is RetrieveSpeakersList, while the button and header use
                    // "RetrieveSpeakerList". Log lines therefore show the header's spelling.
                    API_ERROR result = controlApi.DiscussionApi.RetrieveSpeakersList(ref entries);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        if (entries != null && entries.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            
                            DateTime dt = DateTime.Now;
                            // ToShortDateString and ToShortTimeString follow the current culture,
                            // so the prefix text varies by machine. It is followed by the resource
                            // comma and a space, then the entries.
                            sb.Append(dt.ToShortDateString() + " " + dt.ToShortTimeString() + Properties.Resources.Comma + " ");
                            for (int i = 0; i < entries.Length; i++)
                            {
                                sb.Append(entries[i].ToString() + ",");
                            }
                            // Removes only the comma after the last entry. The date prefix ends
                            // with the resource comma and a space, so that part is left in place.
                            sb.Remove(sb.Length - 1, 1);
                            textBoxFeedback.AppendText("" + sb.ToString()
                                + "\r\n\r\n");
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Retrieves the notebookers list as NOTEBOOKER_INFO entries and prints their ToString
        /// texts as one comma-separated line after the header.
        /// </summary>
        private void btnRetrieveNotebookersList_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "RetrieveNotebookersList" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    NOTEBOOKER_INFO[] entries = null;

                    API_ERROR result = controlApi.DiscussionApi.RetrieveNotebookersList(ref entries);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // A null or empty list logs only the result line, and the Remove call
                        // below is skipped.
                        if (entries != null && entries.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            LogFeedbackInSameLine(logHeader);
                            for (int i = 0; i < entries.Length; i++)
                            {
                                sb.Append(entries[i].ToString() + ",");
                            }
                            sb.Remove(sb.Length - 1, 1);
                            textBoxFeedback.AppendText( "" + sb.ToString()
                                + "\r\n\r\n");
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        
        /// <summary>
        /// Retrieves all meeting groups. Ids come back in entryIds and details in entries, and the
        /// loop pairs them by index.
        /// </summary>
        private void btnRetrieveMeetingGroup_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ConfigApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.MeetingGroupApiInterface + Properties.Resources.Comma +
                "RetrieveMeetingGroups" + Properties.Resources.Comma;
            try
            {
                if (configApi != null)
                {
                    int[] entryIds = null;
                    MEETING_GROUP_INFO[] entries = null;
                    API_ERROR result = configApi.MeetingGroupApi.RetrieveMeetingGroups(ref entryIds, ref entries);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        StringBuilder sb = new StringBuilder();
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // entryIds is read without a null check. If the call leaves it null, the
                        // resulting exception is logged by the catch block.
                        if (entryIds.Length > 0)
                        {
                            LogFeedbackInSameLine(logHeader +"meetingGroupIds" + Properties.Resources.Comma);
                            for (int i = 0; i < entryIds.Length; i++)
                            {
                                // Ids are written with a comma each, so the id run ends in a comma
                                // and is followed by " Meeting groups, " and the joined details.
                                textBoxFeedback.AppendText(entryIds[i].ToString() + ",");
                                // Uses the same index as entryIds, so entries must hold at least
                                // as many items as there are ids.
                                sb.Append(entries[i].ToString() + ",");
                            }

                            sb.Remove(sb.Length - 1, 1);
                            textBoxFeedback.AppendText(" Meeting groups, " + sb.ToString()
                                + "\r\n\r\n");
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        
        /// <summary>
        /// Parses comma-separated ids from txtMeetingGroupById and asks for only those groups. It
        /// does nothing when configApi is null, the box is empty, or ParseStringByComma returns
        /// false.
        /// </summary>
        private void btnRetrieveMeetingGroupById_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ConfigApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.MeetingGroupApiInterface + Properties.Resources.Comma +
                "RetrieveMeetingGroupById" + Properties.Resources.Comma;
            try
            {
                if (configApi != null && txtMeetingGroupById.Text.Length > 0 )
                {
                    int[] entryIds;

                    // entryIds is passed to the API only after ParseStringByComma reports success.
                    if (ParseStringByComma(txtMeetingGroupById.Text, out entryIds))
                    {
                        MEETING_GROUP_INFO[] entries = null;
                        API_ERROR result = configApi.MeetingGroupApi.RetrieveMeetingGroupsById(entryIds, ref entries);
                        if (result == API_ERROR.API_SUCCESS)
                        {
                            StringBuilder sb = new StringBuilder();
                            LogFeedback(logHeader + apiErrorString + result.ToString());
                            if (entryIds.Length > 0)
                            {
                                LogFeedbackInSameLine(logHeader + "meetingGroupIds" + Properties.Resources.Comma);
                                // Echoes the text as typed rather than the parsed ids, so the
                                // printed id list keeps the user's own spacing.
                                textBoxFeedback.AppendText(txtMeetingGroupById.Text + ",");
                                // The loop count comes from the ids that were requested, not from
                                // entries. Each requested id therefore needs a matching entry, or
                                // indexing entries throws into the catch block.
                                for (int i = 0; i < entryIds.Length; i++)
                                {
                                    sb.Append(entries[i].ToString() + ",");
                                }

                                // Drops the comma after the last group detail; the id echo on the
                                // line above keeps its own comma.
                                sb.Remove(sb.Length - 1, 1);
                                textBoxFeedback.AppendText(" Meeting groups, " + sb.ToString()
                                    + "\r\n\r\n");
                            }

                        }
                        else
                        {
                            LogFeedback(logHeader + apiErrorString + result.ToString());
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

       

        /// <summary>
        /// Retrieves the session group timers as SESSION_GROUP_TIMER entries and prints them
        /// comma-separated after the header.
        /// </summary>
        private void btnRetrieveGroupTimers_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "RetrieveGroupTimers" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    SESSION_GROUP_TIMER[] entries = null;

                    API_ERROR result = controlApi.DiscussionApi.RetrieveGroupTimers(ref entries);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        if (entries != null && entries.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            LogFeedbackInSameLine(logHeader);
                            for (int i = 0; i < entries.Length; i++)
                            {
                                sb.Append(entries[i].ToString() + ",");
                            }
                            sb.Remove(sb.Length - 1, 1);
                            // Unlike the other list handlers, the text is appended without a
                            // leading empty-string concatenation; the output format is the same.
                            textBoxFeedback.AppendText(sb.ToString()
                                + "\r\n\r\n");
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }


        #endregion

        #region DiscussionApi Settings

        /// <summary>
        /// Reads the current discussion settings from the control API and passes them to the form's
        /// SetDiscussionSettings method. No API write happens here; writing is done in
        /// btnSetDiscussionSettings_Click.
        /// </summary>
        private void btnRetrieveDiscussionSettings_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "RetrieveDiscussionSettings" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // default(DISCUSSION_INFO) gives the ref argument a starting value, which the
                    // API call then overwrites.
                    DISCUSSION_INFO entry = default(DISCUSSION_INFO);

                    API_ERROR result = controlApi.DiscussionApi.RetrieveDiscussionSettings(ref entry);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // The settings are handed on only after a successful result. On failure
                        // the form is left as it was and only the result name is logged.
                        if (entry != null)
                        {
                            SetDiscussionSettings(entry);
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Sends settings to the control API. Nothing is sent unless IsDiscussionSettingsValid
        /// returns true; then GetDiscussionSettings builds the DISCUSSION_INFO that is passed on.
        /// Invalid input produces no log line from this handler.
        /// </summary>
        private void btnSetDiscussionSettings_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.DiscussionApiInterface + Properties.Resources.Comma +
                "SetDiscussionSettings" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // This instance is replaced through GetDiscussionSettings' out parameter
                    // before it is used.
                    DISCUSSION_INFO entry = new DISCUSSION_INFO();
                    if (IsDiscussionSettingsValid())
                    {
                        GetDiscussionSettings(out entry);

                        // The result is logged the same way in both branches; only the printed
                        // result name tells success from failure.
                        API_ERROR result = controlApi.DiscussionApi.SetDiscussionSettings(entry);
                        if (result == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(logHeader + apiErrorString + result.ToString());
                        }
                        else
                        {
                            LogFeedback(logHeader + apiErrorString + result.ToString());
                        }


                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }

        }

        #endregion

        /// <summary>
        /// Copies the meeting whose id is typed in textBoxMeetingIdForSession, the same box used
        /// for retrieving sessions. It then reports the new meeting id returned through ref.
        /// </summary>
        private void btnCopyMeeting_Click(object sender, EventArgs e)
        {
            string logHeader = Properties.Resources.ConfigApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.MeetingDataApiInterface + Properties.Resources.Comma +
                "CopyMeeting" + Properties.Resources.Comma;
            try
            {
                if (configApi != null )
                {
                    int meetingId = 0;
                    int newMeetingId = 0;
                    // Starts at UnknownApiError, so it can never equal API_SUCCESS. The result only
                    // becomes a success when CopyMeeting actually runs and reports one.
                    API_ERROR result = UnknownApiError;
                    // With &&, empty text never reaches the conversion. Text that fails conversion
                    // leads to no call and no log line.
                    if (textBoxMeetingIdForSession.Text.Length > 0 && CheckAndConvertStringValueToInt(textBoxMeetingIdForSession.Text, out meetingId))
                    {
                        result = configApi.MeetingApi.CopyMeeting(meetingId, ref newMeetingId);
                        if (result == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(logHeader + apiErrorString + result.ToString());
                            // newMeetingId keeps its starting value of 0 unless the call sets it.
                            // Here it is printed only after a success result, for example "New
                            // Meeting Id is: 12".
                            LogFeedback("Copy Successfull. New Meeting Id is: " + newMeetingId);
                            // LogFeedback already ends its line, so this adds an empty line that
                            // separates the copy report from later output.
                            textBoxFeedback.AppendText("\r\n");
                        }
                        else
                        {
                            LogFeedback(logHeader + apiErrorString + result.ToString());
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

      
        /// <summary>
        /// Queries the system API for the web streaming license state. On success it logs the
        /// result and then the enum name, as "WEB_STREAMING_LICENSE: " followed by
        /// licenseState.ToString().
        /// </summary>
        private void btnRetrieveWebStreamingLicense_Click(object sender, EventArgs e)
        {
            string logHeader = Properties.Resources.ConfigApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.SystemApiInterface + Properties.Resources.Comma +
                "RetrieveWebStreamingLicense" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // default gives the ref argument a starting value that the API call replaces.
                    WEB_STREAMING_LICENSE licenseState = default(WEB_STREAMING_LICENSE);
                    API_ERROR result = configApi.SystemApi.RetrieveWebStreamingLicense(ref licenseState);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        LogFeedback(logHeader + "WEB_STREAMING_LICENSE: " + licenseState.ToString());
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Every tab change calls UpdateDiscussionSettings, whichever tab was selected.
        /// </summary>
        private void tabControlAPI_Selected(object sender, TabControlEventArgs e)
        {
            
            UpdateDiscussionSettings();

        }


        #region IcsApi Test

       

        /// <summary>
        /// Asks the control meeting API for the id of the active meeting and prints it as
        /// "MeetingId:" plus the number on a same-line entry.
        /// </summary>
        private void btnRetrieveActiveMeetingById_Click(object sender, EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.MeetingApiInterface + Properties.Resources.Comma +
                "RetrieveActiveMeetingById" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    int meetingId=0;
                    API_ERROR result = controlApi.MeetingApi.RetrieveActiveMeetingId(ref meetingId);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // LogFeedbackInSameLine leaves the line open, so the explicit "\r\n" that
                        // follows is what ends it.
                        LogFeedbackInSameLine(logHeader + "MeetingId:" + meetingId);
                        textBoxFeedback.AppendText("\r\n");
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Asks the control meeting API for the id of the active session and prints it as
        /// "SessionId:" plus the number, using the same same-line pattern.
        /// </summary>
        private void btnRetrieveActiveSessionById_Click(object sender, EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.MeetingApiInterface + Properties.Resources.Comma +
                "RetrieveActiveSessionById" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    int sessionId = 0;
                    API_ERROR result = controlApi.MeetingApi.RetrieveActiveSessionId(ref sessionId);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // The id is appended as an int; sessionId starts at 0 and is printed only
                        // after a success result.
                        LogFeedbackInSameLine(logHeader + "SessionId:" + sessionId);
                        textBoxFeedback.AppendText("\r\n");
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }

        /// <summary>
        /// Retrieves the delegates of the active meeting. Unlike the other list handlers, it prints
        /// only each DELEGATE's DelegateId, not the whole entry's ToString.
        /// </summary>
        private void btnRetrieveDelegatesForActiveMeeting_Click(object sender, System.EventArgs e)
        {
            string logHeader = Properties.Resources.ControlApiInterface +
                Properties.Resources.Comma +
                Properties.Resources.MeetingApiInterface + Properties.Resources.Comma +
                "RetrieveDelegatesForActiveMeeting" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {

                    DELEGATE[] entries = null;
                    API_ERROR result = controlApi.MeetingApi.RetrieveDelegatesForActiveMeeting(ref entries);
                    if (result == API_ERROR.API_SUCCESS)
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                        // A null or empty list logs only the result line, so Remove is never
                        // called with a start index of -1.
                        if (entries != null && entries.Length > 0)
                        {
                            StringBuilder sb = new StringBuilder();
                            LogFeedbackInSameLine(logHeader);
                            foreach (DELEGATE entry in entries )
                            {
                                // Example: delegates with ids 3, 8 and 12 build "3,8,12,", and the
                                // trailing comma is removed before the text is appended after the
                                // header.
                                sb.Append(entry.DelegateId.ToString()+",");
                            }
                                sb.Remove(sb.Length - 1, 1);
                                textBoxFeedback.AppendText(sb.ToString()
                                    + "\r\n\r\n");
                        }
                        
                    }
                    else
                    {
                        LogFeedback(logHeader + apiErrorString + result.ToString());
                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback(logHeader + ex.Message);
            }
        }
        #endregion

    }
}
