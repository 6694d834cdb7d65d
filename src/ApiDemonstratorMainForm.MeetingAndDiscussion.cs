/*
 * Handles the form's button clicks for meeting, session and discussion operations, using the
 * controlApi and configApi objects. Each handler first builds a label for its log entries from
 * resource strings. It then reads and converts the relevant text boxes with
 * CheckAndConvertStringValueToInt, calls one API method, and writes the returned API_ERROR to the
 * feedback log through LogFeedback. Retrieval handlers also format the arrays that the API fills
 * through ref parameters as comma-separated text appended to textBoxFeedback. If the API object is
 * null, or the input boxes are empty or fail to convert, a handler returns without calling the API
 * and without logging. Any exception thrown inside a handler is caught and logged under that
 * handler's label.
 */
namespace DcnApiDemonstrator
{
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;
    using Bosch.Dcn.Ecpc.Client.Api.Interfaces;

    public partial class ApiDemonstratorMainForm : Form
    {
        // Initial error value used before an API call has returned
        private const API_ERROR UnknownApiError = (API_ERROR)(-100);

        #region Discussion Methods

        /// <summary>
        /// This function calls StartMeeting function
        /// </summary>
        private void btnStartMeeting_Click(object sender, EventArgs e)
        {
            // The label joins the interface names and the method name with the Comma resource and
            // ends in a Comma, so a result name or exception message can be appended straight
            // after it. Every log entry of this handler starts with it.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.MeetingApiInterface
                + Properties.Resources.Comma + "StartMeetingById" + Properties.Resources.Comma;
            // An exception from the conversion helper, the API call or the logging lands in the
            // catch below, so it is reported in the feedback log instead of escaping the click
            // event.
            try
            {
                // Without a controlApi object the click does nothing at all, not even a log entry.
                if (controlApi != null)
                {
                    int meetingIdEntered = 0;
                    API_ERROR error = UnknownApiError;
                    // The length test short-circuits, so an empty box never reaches
                    // CheckAndConvertStringValueToInt. An empty box or a false result from the
                    // helper skips the call silently. For example, typing "42" leads to
                    // StartMeetingById(42).
                    if (textBoxMeetingId.Text.Length != 0 && CheckAndConvertStringValueToInt(textBoxMeetingId.Text, out meetingIdEntered))
                    {
                        // The meeting is picked by the number in textBoxMeetingId; the stop
                        // handler below reads the same box.
                        error = controlApi.MeetingApi.StartMeetingById(meetingIdEntered);
                        // Both branches write the same entry: the label, apiErrorString and the
                        // enum name of the result. Success and failure are told apart in the log
                        // only by that name.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message follows the label directly, without apiErrorString, which
                // marks a thrown exception apart from a returned error code in the log.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls StopMeeting function
        /// </summary>
        private void btnStopMeeting_Click(object sender, EventArgs e)
        {
            // Same label pattern as the start handler, naming StopMeetingById.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.MeetingApiInterface
                + Properties.Resources.Comma + "StopMeetingById" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    int meetingIdEntered = 0;
                    // Reads the same textBoxMeetingId as the start handler. Empty or unconvertible
                    // text skips the call and logs nothing.
                    if (textBoxMeetingId.Text.Length != 0 && CheckAndConvertStringValueToInt(textBoxMeetingId.Text, out meetingIdEntered))
                    {
                        // The result is declared only on the path where the call is made.
                        API_ERROR error = controlApi.MeetingApi.StopMeetingById(meetingIdEntered);
                        // Both branches log the label, apiErrorString and the result name.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the label and message only.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls RetrieveMeetings function
        /// </summary>
        private void btnRetrieveMeetings_Click(object sender, EventArgs e)
        {
            // This label names the config interface, because the handler goes through configApi
            // rather than controlApi.
            string methodName = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.MeetingDataApiInterface
            + Properties.Resources.Comma + "RetrieveMeetings" + Properties.Resources.Comma;
            try
            {
                // Only configApi has to be set here; controlApi plays no part in this handler.
                if (configApi != null)
                {
                    // Both arrays start null and are filled by RetrieveMeetings through the ref
                    // parameters. They are read only after a successful result.
                    int[] meetingIds = null;
                    MEETING_INFO[] meetingInfoList = null;

                    // No form input is read; the call takes only the two ref arrays.
                    API_ERROR error = configApi.MeetingApi.RetrieveMeetings(ref meetingIds, ref meetingInfoList);
                    if (error == API_ERROR.API_SUCCESS)
                    {
                        StringBuilder meetingInfoString = new StringBuilder();

                        // The result entry is logged first, so the ID list below follows as a
                        // separate entry.
                        LogFeedback(methodName + apiErrorString + error.ToString());

                        // With zero meetings only the result entry is written.
                        if (meetingIds.Length > 0)
                        {
                            // LogFeedbackInSameLine starts the list entry; the IDs and info
                            // strings that follow are appended straight to textBoxFeedback.
                            LogFeedbackInSameLine(methodName + "meetingIds" + Properties.Resources.Comma);
                            // meetingIds and meetingInfoList are read as parallel arrays, with
                            // info entry i taken for meeting i. The loop bound is
                            // meetingIds.Length, so an info list shorter than the ID list throws
                            // and ends in the catch block.
                            for (int i = 0; i < meetingIds.Length; i++)
                            {
                                // Each ID is written as soon as it is visited, followed by a
                                // comma, so the ID part keeps its trailing comma: IDs 3 and 7
                                // appear as "3,7,".
                                textBoxFeedback.AppendText(meetingIds[i].ToString() + ",");
                                // The info strings are collected in the builder rather than
                                // written at once, so they can follow the whole ID list on the
                                // same line.
                                meetingInfoString.Append(meetingInfoList[i].ToString() + ",");
                            }

                            // The loop ran at least once, so the builder ends in a comma. Dropping
                            // it turns "info3,info7," into "info3,info7".
                            meetingInfoString.Remove(meetingInfoString.Length - 1, 1);

                            // For meetings 3 and 7 the line reads: label, "meetingIds", Comma,
                            // "3,7, meetings, ", then the two info strings. The two CRLF pairs end
                            // it with a blank line.
                            textBoxFeedback.AppendText(" meetings, " + meetingInfoString.ToString() + "\r\n\r\n");
                        }
                    }
                    else
                    {
                        // A failed retrieval logs only the error name and leaves the arrays
                        // unread.
                        LogFeedback(methodName + apiErrorString + error.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the call, the array reads or the text box appends are all logged
                // here.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls SpeakNow function
        /// </summary>
        private void btnSpeakNow_Click(object sender, EventArgs e)
        {
            // The label names the discussion interface and SpeakNow.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                            + Properties.Resources.Comma + "SpeakNow" + Properties.Resources.Comma;
            try
            {                
                // Both IDs default to 0, so a box left empty passes 0 for that argument.
                int delegateIdEntered = 0;
                int seatIdEntered = 0;

                // Without controlApi nothing is read or logged.
                if (controlApi != null)
                {
                    bool isCorrect = true;
                    // At least one of the two boxes must hold text; when both are empty, isCorrect
                    // is set false below and SpeakNow is not called.
                    if ((textBoxDelegateId.Text.Length > 0) || (textBoxSeatId.Text.Length > 0))
                    {
                        if (textBoxDelegateId.Text.Length > 0)
                        {
                            // A delegate ID that fails conversion makes isCorrect false, and the
                            // seat step below cannot turn it back to true.
                            isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered);
                        }

                        if (textBoxSeatId.Text.Length > 0)
                        {
                            // The non-short-circuiting &= still runs the seat conversion after a
                            // failed delegate conversion. isCorrect stays true only when every
                            // non-empty box converts. Example: delegate "5" with seat "x" gives
                            // false, while delegate "5" with the seat box empty gives SpeakNow(5,
                            // 0).
                            isCorrect &= CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                        }
                    }
                    else
                    {
                        isCorrect = false;
                    }

                    if (isCorrect)
                    {
                        // Delegate ID first, seat ID second.
                        API_ERROR error = controlApi.DiscussionApi.SpeakNow(delegateIdEntered, seatIdEntered);
                        // Both branches produce the same log entry.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls StopSpeaking function
        /// </summary>
        private void btnStopSpeaking_Click(object sender, EventArgs e)
        {
            // Same input rules as the SpeakNow handler, but calling StopSpeaking.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                                + Properties.Resources.Comma + "StopSpeaking" + Properties.Resources.Comma;
            try
            {
                // A box left empty passes 0 for its ID.
                int delegateIdEntered = 0;
                int seatIdEntered = 0;

                if (controlApi != null)
                {
                    bool isCorrect = true;
                    // Both boxes empty means no call and no log entry.
                    if ((textBoxDelegateId.Text.Length > 0) || (textBoxSeatId.Text.Length > 0))
                    {
                        if (textBoxDelegateId.Text.Length > 0)
                        {
                            // A failed delegate conversion makes isCorrect false.
                            isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered);
                        }

                        if (textBoxSeatId.Text.Length > 0)
                        {
                            // The seat conversion combines with the delegate result, so both
                            // non-empty boxes must convert.
                            isCorrect &= CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                        }
                    }
                    else
                    {
                        isCorrect = false;
                    }

                    if (isCorrect)
                    {
                        // Example: seat "14" with the delegate box empty gives StopSpeaking(0,
                        // 14).
                        API_ERROR error = controlApi.DiscussionApi.StopSpeaking(delegateIdEntered, seatIdEntered);
                        // Same entry on both branches.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls RetrieveRegisteredDelegatesForMeeting function
        /// </summary>
        private void btnRetrieveRegisteredDelegatesForMeeting_Click(object sender, EventArgs e)
        {
            // Label for the config delegate interface and RetrieveRegisteredDelegatesForMeeting.
            string methodName = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.DelegateApiInterface
                + Properties.Resources.Comma + "RetrieveRegisteredDelegatesForMeeting" + Properties.Resources.Comma;
            try
            {
                // The emptiness of textBoxMeetingIdForRetrieveDelegates is tested together with
                // configApi, so an empty box ends the handler before any conversion.
                if (configApi != null && textBoxMeetingIdForRetrieveDelegates.Text.Length != 0)
                {
                    int meetingId = 0;
                    // A value that fails conversion skips the call without a log entry.
                    if (CheckAndConvertStringValueToInt(textBoxMeetingIdForRetrieveDelegates.Text, out meetingId))
                    {
                        // Both arrays are filled by the API through the ref parameters.
                        int[] delegateIds = null;
                        PARTICIPATION_INFO[] participationInfoList = null;

                        // The meeting ID from the box chooses which meeting's registered delegates
                        // come back.
                        API_ERROR error = configApi.DelegateApi.RetrieveRegisteredDelegatesForMeeting(meetingId, ref delegateIds, ref participationInfoList);
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            StringBuilder participationInfoListString = new StringBuilder();

                            // The result entry comes before the list entry.
                            LogFeedback(methodName + apiErrorString + error.ToString());

                            // The list entry is written only when at least one delegate is
                            // returned.
                            if (delegateIds.Length > 0)
                            {
                                // Starts the list entry; the rest is appended directly to
                                // textBoxFeedback.
                                LogFeedbackInSameLine(methodName + "delegateIds" + Properties.Resources.Comma);
                                // delegateIds and participationInfoList are paired by index, so
                                // the participation list must be at least as long as the ID list.
                                for (int i = 0; i < delegateIds.Length; i++)
                                {
                                    // IDs go out immediately, each followed by a comma, which
                                    // stays after the last one.
                                    textBoxFeedback.AppendText(delegateIds[i].ToString() + ",");
                                    participationInfoListString.Append(participationInfoList[i].ToString() + ",");
                                }

                                // The loop ran at least once, so there is a trailing comma to drop
                                // from the participation text.
                                participationInfoListString.Remove(participationInfoListString.Length - 1, 1);
                                // For delegates 11 and 12 the line reads: label, "delegateIds",
                                // Comma, "11,12, participationInfo, ", then the two participation
                                // strings and a blank line.
                                textBoxFeedback.AppendText(" participationInfo, " + participationInfoListString.ToString() + "\r\n\r\n");
                            }
                        }
                        else
                        {
                            // On failure only the error name is logged.
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls Shift function
        /// </summary>
        private void btnShift_Click(object sender, EventArgs e)
        {
            // Same input rules as SpeakNow, calling Shift.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                                + Properties.Resources.Comma + "Shift" + Properties.Resources.Comma;
            try
            {
                // An empty box leaves its ID at 0.
                int delegateIdEntered = 0;
                int seatIdEntered = 0;

                if (controlApi != null)
                {
                    bool isCorrect = true;
                    // With both boxes empty, isCorrect becomes false and nothing is called or
                    // logged.
                    if ((textBoxDelegateId.Text.Length > 0) || (textBoxSeatId.Text.Length > 0))
                    {
                        if (textBoxDelegateId.Text.Length > 0)
                        {
                            // A failed delegate conversion makes isCorrect false.
                            isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered);
                        }

                        if (textBoxSeatId.Text.Length > 0)
                        {
                            // The seat result is ANDed in, so both filled boxes must convert.
                            isCorrect &= CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                        }
                    }
                    else
                    {
                        isCorrect = false;
                    }

                    if (isCorrect)
                    {
                        // Example: delegate "2" and seat "6" give Shift(2, 6).
                        API_ERROR error = controlApi.DiscussionApi.Shift(delegateIdEntered, seatIdEntered);
                        // Both branches log the same entry.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls AppendRequestToSpeak function
        /// </summary>
        private void btnAppendRequestToSpeak_Click(object sender, EventArgs e)
        {
            // Label for the discussion interface and AppendRequestToSpeak.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                            + Properties.Resources.Comma + "AppendRequestToSpeak" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null) 
                {
                    // A box left empty passes 0 for its ID.
                    int delegateIdEntered = 0;
                    int seatIdEntered = 0;
                    // Starts false, so when both boxes are empty none of the branches below sets
                    // it and the call is skipped.
                    bool isCorrect = false;

                    // When both boxes hold text, && stops after a failed delegate conversion and
                    // the seat box is not converted; the call is skipped in that case.
                    if (textBoxDelegateId.Text.Length > 0 && textBoxSeatId.Text.Length > 0)
                    {
                        isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered)
                            && CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                    }
                    else if (textBoxDelegateId.Text.Length > 0)
                    {
                        // Only the delegate box is filled, so the seat stays 0: "8" gives
                        // AppendRequestToSpeak(8, 0).
                        isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered);
                    }
                    else if (textBoxSeatId.Text.Length > 0)
                    {
                       // Only the seat box is filled, so the delegate stays 0.
                       isCorrect = CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                    }

                    if (isCorrect)
                    {
                        // Delegate ID first, seat ID second.
                        API_ERROR error = controlApi.DiscussionApi.AppendRequestToSpeak(delegateIdEntered, seatIdEntered);
                        // Same entry on both branches.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls InsertRequestToSpeak function
        /// </summary>
        private void btnInsertRequestToSpeak_Click(object sender, EventArgs e)
        {
            // Label for the discussion interface and InsertRequestToSpeak.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                                + Properties.Resources.Comma + "InsertRequestToSpeak" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // Starts true so that the conversions run. Each conversion after the first
                    // runs only while every earlier one succeeded, so the first failure stops
                    // further conversion and leaves isCorrect false.
                    bool isCorrect = true;
                    // Any box left empty passes 0 for its value.
                    int newDelegateId = 0;
                    int oldDelegateId = 0;
                    int newSeatId = 0;
                    int oldSeatId = 0;

                    // The boxes are checked in the order new delegate, old delegate, new seat, old
                    // seat; an empty box leaves isCorrect unchanged.
                    if (textBoxNewDelegateId.Text.Length > 0)
                    {
                        isCorrect = CheckAndConvertStringValueToInt(textBoxNewDelegateId.Text, out newDelegateId);
                    }

                    if (textBoxOldDelegateId.Text.Length > 0)
                    {
                        // The conversion is skipped once an earlier box has failed, so its value
                        // stays 0, though the call is skipped anyway.
                        if (isCorrect)
                        {
                            isCorrect = CheckAndConvertStringValueToInt(textBoxOldDelegateId.Text, out oldDelegateId);
                        }
                    }

                    if (textBoxNewSeatId.Text.Length > 0)
                    {
                        if (isCorrect)
                        {
                            isCorrect = CheckAndConvertStringValueToInt(textBoxNewSeatId.Text, out newSeatId);
                        }
                    }

                    if (textBoxOldSeatId.Text.Length > 0)
                    {
                        if (isCorrect)
                        {
                            isCorrect = CheckAndConvertStringValueToInt(textBoxOldSeatId.Text, out oldSeatId);
                        }
                    }

                    // This check runs after the conversions, so it overrides a true result when
                    // all four boxes are empty.
                    if ((textBoxNewDelegateId.Text.Length == 0 && textBoxOldDelegateId.Text.Length == 0) && (textBoxNewSeatId.Text.Length == 0 && textBoxOldSeatId.Text.Length == 0))
                    {
                        isCorrect = false;      //No value of delegate id and seat id is given, so this will give success result without modifying anything
                    }

                    if (isCorrect)
                    {
                        // The argument order differs from the checking order: new delegate, new
                        // seat, old delegate, old seat. Example: new delegate "4" and old seat "9"
                        // with the rest empty give InsertRequestToSpeak(4, 0, 0, 9).
                        API_ERROR error = controlApi.DiscussionApi.InsertRequestToSpeak(newDelegateId, newSeatId, oldDelegateId, oldSeatId);
                        // Both branches log the same entry.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls RetrieveRespondList function
        /// </summary>
        private void btnRetrieveRespondList_Click(object sender, EventArgs e)
        {
            // Label for the discussion interface and RetrieveRespondList.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                                + Properties.Resources.Comma + "RetrieveRespondList" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // Filled by the API through the ref parameter.
                    PARTICIPANT[] participants = null;

                    // No form input is read for this call.
                    API_ERROR error = controlApi.DiscussionApi.RetrieveRespondList(ref participants);       

                    if (error == API_ERROR.API_SUCCESS)
                    {
                        // The result entry is logged before any list entry.
                        LogFeedback(methodName + apiErrorString + error.ToString());

                        // A null array and an empty array both leave only the result entry in the
                        // log.
                        if (participants != null && participants.Length > 0)
                        {
                            {
                                StringBuilder participantListString = new StringBuilder();

                                // The list entry starts with the bare label, with no field name
                                // before the values.
                                LogFeedbackInSameLine(methodName);
                                for (int i = 0; i < participants.Length; i++)
                                {
                                    // Each participant is written as its ToString text followed by
                                    // a comma.
                                    participantListString.Append(participants[i].ToString() + ",");
                                }

                                // At least one participant was appended, so the final comma is
                                // removed; two participants appear as "p1,p2" followed by a blank
                                // line.
                                participantListString.Remove(participantListString.Length - 1, 1);
                                textBoxFeedback.AppendText(participantListString.ToString() + "\r\n\r\n");
                            }
                        }                        
                    }
                    else
                    {
                        // On failure only the error name is logged.
                        LogFeedback(methodName + apiErrorString + error.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls RemoveRequestToRespond function
        /// </summary>
        private void btnRemoveRequestToRespond_Click(object sender, EventArgs e)
        {
            // Same input rules as the AppendRequestToSpeak handler, calling
            // RemoveRequestToRespond.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                                + Properties.Resources.Comma + "RemoveRequestToRespond" + Properties.Resources.Comma;
            try
            {
                // A box left empty passes 0 for its ID.
                int delegateIdEntered = 0;
                int seatIdEntered = 0;

                if (controlApi != null)
                {
                    // Starts false, so two empty boxes skip the call.
                    bool isCorrect = false;

                    if (textBoxDelegateId.Text.Length > 0 && textBoxSeatId.Text.Length > 0)
                    {
                        // With both boxes filled, a failed delegate conversion stops the seat
                        // conversion through &&.
                        isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered)
                            && CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                    }
                    else if (textBoxDelegateId.Text.Length > 0)
                    {
                        // Delegate only: the seat argument is 0.
                        isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered);
                    }
                    else if (textBoxSeatId.Text.Length > 0)
                    {
                        // Seat only: the delegate argument is 0.
                        isCorrect = CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                    }

                    if (isCorrect)
                    {
                        // Example: seat "3" alone gives RemoveRequestToRespond(0, 3).
                        API_ERROR error = controlApi.DiscussionApi.RemoveRequestToRespond(delegateIdEntered, seatIdEntered);
                        // Same entry on both branches.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls RemoveRequestToSpeak function
        /// </summary>
        private void btnRemoveRequestToSpeak_Click(object sender, EventArgs e)
        {
            // Same input rules as the AppendRequestToSpeak handler, calling RemoveRequestToSpeak.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                                + Properties.Resources.Comma + "RemoveRequestToSpeak" + Properties.Resources.Comma;
            try
            {
                // Empty boxes pass 0.
                int delegateIdEntered = 0;
                int seatIdEntered = 0;

                if (controlApi != null)
                {
                    // Starts false, so two empty boxes skip the call.
                    bool isCorrect = false;

                    if (textBoxDelegateId.Text.Length > 0 && textBoxSeatId.Text.Length > 0)
                    {
                        // When both boxes are filled, both must convert.
                        isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered)
                            && CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                    }
                    else if (textBoxDelegateId.Text.Length > 0)
                    {
                        // Delegate only: the seat argument stays 0.
                        isCorrect = CheckAndConvertStringValueToInt(textBoxDelegateId.Text, out delegateIdEntered);
                    }
                    else if (textBoxSeatId.Text.Length > 0)
                    {
                        // Seat only: the delegate argument stays 0.
                        isCorrect = CheckAndConvertStringValueToInt(textBoxSeatId.Text, out seatIdEntered);
                    }

                    if (isCorrect)
                    {
                        // Delegate ID first, seat ID second.
                        API_ERROR error = controlApi.DiscussionApi.RemoveRequestToSpeak(delegateIdEntered, seatIdEntered);
                        // Same entry on both branches.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls RetrieveSeatAssignmentForArea function
        /// </summary>
        private void btnRetrieveSeatAssignmentForArea_Click(object sender, EventArgs e)
        {
            // Label for the config delegate interface and RetrieveSeatAssignmentForArea.
            string methodName = Properties.Resources.ConfigApiInterface + Properties.Resources.Comma + Properties.Resources.DelegateApiInterface
                + Properties.Resources.Comma + "RetrieveSeatAssignmentForArea" + Properties.Resources.Comma;
            try
            {
                // Reads the same meeting ID box as the registered-delegates handler; when that box
                // is empty, nothing is converted or logged.
                if (configApi != null && textBoxMeetingIdForRetrieveDelegates.Text.Length != 0)
                {
                    int meetingId = 0;
                    // Text that fails conversion skips the call silently.
                    if (CheckAndConvertStringValueToInt(textBoxMeetingIdForRetrieveDelegates.Text, out meetingId))
                    {
                        // Filled by the API through the ref parameter.
                        SEAT_ASSIGNMENT[] seatAssignmentInformation = null;
                        
                        // The call takes the meeting ID from the box, the fixed value 1 as its
                        // second argument, and the ref array.
                        API_ERROR error = configApi.DelegateApi.RetrieveSeatAssignmentForArea(meetingId, 1, ref seatAssignmentInformation); 
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            // The result entry precedes the list entry.
                            LogFeedback(methodName + apiErrorString + error.ToString());

                            // A null or empty array leaves only the result entry.
                            if (seatAssignmentInformation != null && seatAssignmentInformation.Length > 0)
                            {
                                StringBuilder seatInformationString = new StringBuilder();

                                // The list entry starts with the bare label.
                                LogFeedbackInSameLine(methodName);
                                for (int i = 0; i < seatAssignmentInformation.Length; i++)
                                {
                                    // Each seat assignment is written as its ToString text plus a
                                    // comma.
                                    seatInformationString.Append(seatAssignmentInformation[i].ToString() + ",");
                                }

                                // Drops the comma after the last assignment.
                                seatInformationString.Remove(seatInformationString.Length - 1, 1);
                                // The two CRLF pairs close the entry with a blank line.
                                textBoxFeedback.AppendText(seatInformationString.ToString() + "\r\n\r\n");
                            }
                        }
                        else
                        {
                            // On failure only the error name is logged.
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls ReplaceRequestToSpeak function
        /// </summary>
        private void btnReplaceRequestToSpeak_Click(object sender, EventArgs e)
        {
            // Label for the discussion interface and ReplaceRequestToSpeak.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.DiscussionApiInterface
                                + Properties.Resources.Comma + "ReplaceRequestToSpeak" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // Same chained validation as the insert handler: once one conversion fails,
                    // the later boxes are not converted and the call is skipped.
                    bool isCorrect = true;
                    // An empty box passes 0 for its value.
                    int requestingDelegateId = 0;
                    int withDelegateId = 0;
                    int requestingSeatId = 0;
                    int withSeatId = 0;

                    // Boxes are checked in the order requesting delegate, with delegate,
                    // requesting seat, with seat.
                    if (textBoxRequestingDelegateId.Text.Length > 0)
                    {
                        isCorrect = CheckAndConvertStringValueToInt(textBoxRequestingDelegateId.Text, out requestingDelegateId);
                    }

                    if (textBoxWithDelegateId.Text.Length > 0)
                    {
                        if (isCorrect)
                        {
                            isCorrect = CheckAndConvertStringValueToInt(textBoxWithDelegateId.Text, out withDelegateId);
                        }
                    }

                    if (textBoxRequestingSeatId.Text.Length > 0)
                    {
                        if (isCorrect)
                        {
                            isCorrect = CheckAndConvertStringValueToInt(textBoxRequestingSeatId.Text, out requestingSeatId);
                        }
                    }

                    if (textBoxWithSeatId.Text.Length > 0)
                    {
                        if (isCorrect)
                        {
                            isCorrect = CheckAndConvertStringValueToInt(textBoxWithSeatId.Text, out withSeatId);
                        }
                    }

                    // When all four boxes are empty, this overrides isCorrect after the
                    // conversions have run.
                    if ((textBoxRequestingDelegateId.Text.Length == 0 && textBoxWithDelegateId.Text.Length == 0) && (textBoxRequestingSeatId.Text.Length == 0 && textBoxWithSeatId.Text.Length == 0))
                    {
                        isCorrect = false;      //No value of delegate id and seat id is given, so this will give success result without modifying anything
                    }

                    if (isCorrect)
                    {
                        // Arguments go requesting delegate, requesting seat, with delegate, with
                        // seat. Example: requesting delegate "5" and with delegate "6", seats
                        // empty, give ReplaceRequestToSpeak(5, 0, 6, 0).
                        API_ERROR error = controlApi.DiscussionApi.ReplaceRequestToSpeak(requestingDelegateId, requestingSeatId, withDelegateId, withSeatId);
                        // Both branches log the same entry.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls StartSessionById function
        /// </summary>
        private void btnStartSessionById_Click(object sender, EventArgs e)
        {
            // Label for the meeting interface and StartSessionById.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.MeetingApiInterface
                + Properties.Resources.Comma + "StartSessionById" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    // Holds the number converted from textboxSessionId, whose name has a
                    // lower-case b unlike the other boxes.
                    int sessionIdEntered = 0;
                    API_ERROR error = UnknownApiError;
                    // Short-circuits on an empty box. A failed conversion skips the call without
                    // logging; "2" gives StartSessionById(2).
                    if (textboxSessionId.Text.Length != 0 && CheckAndConvertStringValueToInt(textboxSessionId.Text, out sessionIdEntered))
                    {
                        // The session ID is the only argument.
                        error = controlApi.MeetingApi.StartSessionById(sessionIdEntered);
                        // Both branches log the same entry.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        /// <summary>
        /// This function calls StopSessionById function
        /// </summary>
        private void btnStopSessionById_Click(object sender, EventArgs e)
        {
            // Label for the meeting interface and StopSessionById.
            string methodName = Properties.Resources.ControlApiInterface + Properties.Resources.Comma + Properties.Resources.MeetingApiInterface
                + Properties.Resources.Comma + "StopSessionById" + Properties.Resources.Comma;
            try
            {
                if (controlApi != null)
                {
                    int sessionIdEntered = 0;
                    API_ERROR error = UnknownApiError;
                    // Reads the same session box as the start handler. Empty or unconvertible text
                    // skips the call.
                    if (textboxSessionId.Text.Length != 0 && CheckAndConvertStringValueToInt(textboxSessionId.Text, out sessionIdEntered))
                    {
                        // The result replaces the starting error value before it is logged.
                        error = controlApi.MeetingApi.StopSessionById(sessionIdEntered);
                        // Both branches log the same entry.
                        if (error == API_ERROR.API_SUCCESS)
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                        else
                        {
                            LogFeedback(methodName + apiErrorString + error.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception message appended to the label.
                LogFeedback(methodName + ex.Message);
            }
        }

        #endregion Discussion Methods
    }
}
