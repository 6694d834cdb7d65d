/*
 * Keeps the form's delegate list in DelegateDataset.DelegateDataTable in step with the DCN system
 * and with Excel workbooks, and reads discussion settings from the form's controls.
 * RetrieveDelegates clears the table and refills it from the configuration API. The import handler
 * replaces the table with rows read from a "Delegates" sheet, and the export handler writes the
 * table to a new workbook through OLE DB. The update and append handlers read every table row,
 * send the rows to the delegate API and then assign ID cards by position. Most handlers that
 * change the DCN side end with RetrieveDelegates, so the grid shows what the system holds
 * afterwards. Failures are reported through LogFeedback and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using Bosch.Dcn.Ecpc.Client.Api.Logic;

namespace DcnApiDemonstrator
{
    public partial class ApiDemonstratorMainForm : Form
    {
        #region private auxiliary methods

        /// <summary>
        /// Reads the discussion controls into a new DISCUSSION_INFO. The five numeric fields use
        /// int.Parse, so a blank or non-numeric text box throws FormatException to the caller.
        /// IsDiscussionSettingsValid checks these same five text boxes with CheckStringValue.
        /// </summary>
        private void GetDiscussionSettings(out DISCUSSION_INFO discussionInfo)
        {
            // The value is built in a local and assigned to the out parameter only after every
            // field has been read, so a parse failure ends in an exception and the caller gets no
            // half-filled value.
            DISCUSSION_INFO discussionValue = new DISCUSSION_INFO();

            discussionValue.NumberOfOpenMicrophones = int.Parse(txtBoxActiveMicrosCount.Text);
            discussionValue.MaximumNumberOfRequests = int.Parse(txtBoxMaxRequestsCount.Text);
            discussionValue.MaximumNumberOfRequestToRespond = int.Parse(textBoxMaxRespRequest.Text);
            discussionValue.AttentionTone = int.Parse(txtBoxPriorityTone.Text);
            discussionValue.MicrophonesOffAfterShift = chkBoxSwitchMicrosOffAfterShift.Checked;
            discussionValue.AllowCancelRequest = chkBoxParticipantCanCancelRequest.Checked;
            discussionValue.AllowMicrophoneOff = chkBoxParticipantCanSwitchMicroOff.Checked;
            discussionValue.AutomaticMicrophoneOff = chkBoxAutomaticMicroOff.Checked;
            discussionValue.AmbientMicrophone = chkBoxAmbientMicroControl.Checked;
            discussionValue.CancelAllSpeakersAndRequests = chkBoxCancelAllOnChairmanPriority.Checked;

            discussionValue.MicControlMode = int.Parse(txtBoxMicroControlMode.Text);

            discussionInfo = discussionValue;
        }

        /// <summary>
        /// Returns true only when all five numeric text boxes pass CheckStringValue. The &amp;&amp;
        /// chain stops at the first box that fails. The check boxes need no check because Checked
        /// is always a valid bool.
        /// </summary>
        private bool IsDiscussionSettingsValid()
        {
            if (CheckStringValue(txtBoxActiveMicrosCount.Text) &&
                CheckStringValue(txtBoxMaxRequestsCount.Text) &&
                CheckStringValue(textBoxMaxRespRequest.Text) &&
                CheckStringValue(txtBoxMicroControlMode.Text) &&
                CheckStringValue(txtBoxPriorityTone.Text))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Refreshes the discussion controls from the DCN system, but only when controlApi exists,
        /// is available and allows control. If the retrieve call returns anything other than
        /// API_DONE, the controls keep their current values, although the discussionSettingsValue
        /// field has already been replaced by a fresh instance.
        /// </summary>
        private void UpdateDiscussionSettings()
        {
            if ((controlApi != null) && (controlApi.IsAvailable) && (controlApi.IsControlAllowed))
            {
                API_ERROR status;
                // The field gets a new instance before it is passed by ref, and
                // RetrieveDiscussionSettings fills that instance.
                discussionSettingsValue = new DISCUSSION_INFO();
                status = controlApi.DiscussionApi.RetrieveDiscussionSettings(ref discussionSettingsValue);
                if (status == API_ERROR.API_DONE)
                {
                    SetDiscussionSettings(discussionSettingsValue);
                }
            }
        }

        #endregion private auxiliary methods

        #region common methods for delegates
        /// <summary>
        /// Rebuilds the delegate table from the configuration API. It fetches all delegates, then
        /// the card assignments for the same id array, and joins the two by index. The table is
        /// cleared before any API call, so if a later step fails the grid is left empty. Exceptions
        /// are logged, not thrown.
        /// </summary>
        void RetrieveDelegates()
        {
            int[] delegateId;
            DELEGATE_INFO[] delegateInfoList;
            API_ERROR status;
            int[] cardIdList;

            try
            {
                // When configuration is not available or not allowed, the table is left exactly as
                // it was.
                if (configApi.IsAvailable &&  configApi.IsConfigAllowed)
                {
                    DelegateDataset.DelegateDataTable.Clear();
                    status = configApi.DelegateApi.RetrieveDelegates(out delegateId, out delegateInfoList);

                    // An empty delegate list skips the card lookup. The table stays empty and
                    // nothing is logged. A failed card lookup is also silent.
                    if (status == API_ERROR.API_DONE && delegateInfoList.Length > 0)
                    {
                        status = configApi.DelegateApi.RetrieveDelegateIdCardAssignments(delegateId, out cardIdList);
                        if (status == API_ERROR.API_DONE)
                        {
                            // Rows are built only when both arrays have the same length, because
                            // cardIdList[i] is read for every delegate index. On a mismatch the
                            // table stays empty and a message is logged.
                            if (delegateInfoList.Length == cardIdList.Length)
                            {
                                for (int i = 0; i < delegateInfoList.Length; i++)
                                {
                                    DataRow delegateRow = DelegateDataset.DelegateDataTable.NewRow();

                                    delegateRow["Id"] = delegateId[i];
                                    delegateRow["Title"] = delegateInfoList[i].Title;
                                    delegateRow["DisplayLanguageId"] = delegateInfoList[i].DisplayLanguageId;
                                    delegateRow["FirstName"] = delegateInfoList[i].FirstName;
                                    delegateRow["LastName"] = delegateInfoList[i].LastName;
                                    delegateRow["GroupId"] = delegateInfoList[i].MeetingGroupId;
                                    delegateRow["MiddleName"] = delegateInfoList[i].MiddleName;
                                    delegateRow["PinCode"] = delegateInfoList[i].PinCode;
                                    delegateRow["Country"] = delegateInfoList[i].Country;
                                    delegateRow["NativeLanguageId"] = delegateInfoList[i].NativeLanguageId;
                                    delegateRow["SpokenLanguageId"] = delegateInfoList[i].SpokenLanguageId;
                                    delegateRow["Region"] = delegateInfoList[i].Region;
                                    // The two arrays are linked only by position. For example, ids
                                    // {5, 9} with cards {1001, 1002} give the rows (5, 1001) and
                                    // (9, 1002).
                                    delegateRow["CardId"] = cardIdList[i];


                                    DelegateDataset.DelegateDataTable.Rows.Add(delegateRow);

                                }

                            }
                            else
                            {
                                LogFeedback("Unable to retrieve delegates list from DCN system");
                            }
                        }


                    }

                }

            }
            catch (Exception ex)
            {
                LogFeedback("exception occured while retriving the delegates from DCN " + ex.ToString());
            }

        }
        #endregion

        #region common methods for adding delegates
        /// <summary>
        /// Deletes every delegate the DCN system holds, not just the rows shown. The id list comes
        /// fresh from RetrieveDelegates and not from the table. The grid is then reloaded whatever
        /// the outcome.
        /// </summary>
        private void btnremovedelegates_Click(object sender, EventArgs e)
        {
            int[] delegateId;
            DELEGATE_INFO[] delegateInfoList;
            API_ERROR status;
            try
            {
                if (configApi.IsAvailable && configApi.IsConfigAllowed)
                {

                    // The table is cleared before the delegate call. The RetrieveDelegates call at
                    // the end refills it after success, failure or an exception.
                    DelegateDataset.DelegateDataTable.Clear(); 
                    status = configApi.DelegateApi.RetrieveDelegates(out delegateId, out delegateInfoList);
                    // When the system holds no delegates, nothing is deleted and nothing is
                    // logged.
                    if (status == API_ERROR.API_DONE && delegateInfoList.Length > 0)
                    {
                        status = configApi.DelegateApi.DeleteDelegates(delegateId);
                        if (status == API_ERROR.API_DONE)
                        {
                            LogFeedback("sucessfully removed all the delegates from DCN System");
                        }
                        else
                        {
                            LogFeedback("Error while removing delegates " + status.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogFeedback("Exception occured while removing delegates" + ex.ToString());
            }
            // This call sits outside the try block, so it runs after a successful delete, a failed
            // status or a logged exception.
            RetrieveDelegates();
        }

        /// <summary>
        /// Writes the rows currently in the grid's table to a new Excel 8.0 workbook at the chosen
        /// path. It makes no delegate API call, so unsaved grid edits are exported as they stand.
        /// The configuration checks still decide whether the dialog opens.
        /// </summary>
        private void btnExporttoexcel_Click(object sender, EventArgs e)
        {
            if (configApi.IsAvailable && configApi.IsConfigAllowed)
            {

                if (SaveExcelFileDialog.ShowDialog() == DialogResult.OK)
                {
                    bool deleteExistingFileError = false;
                    try
                    {
                        // File.Delete does nothing when the file does not exist. An existing
                        // workbook is removed first so CREATE TABLE starts from a fresh file. A file
                        // that cannot be deleted is logged and nothing is exported.
                        System.IO.File.Delete(SaveExcelFileDialog.FileName);
                    }
                    catch (Exception executionErr)
                    {                        
                        // This flag skips the export when the old file could not be removed, so
                        // rows are never added to a stale workbook.
                        deleteExistingFileError = true;
                        LogFeedback("Exception occured while deleting existing excel {0} " + executionErr.ToString());
                    }

                    if (!deleteExistingFileError)
                    {
                        // HDR=Yes makes the first sheet row hold the column names. The using block
                        // disposes the connection even when an exception escapes.
                        using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + SaveExcelFileDialog.FileName + @";Extended Properties='Excel 8.0;HDR=Yes'"))
                        {
                            //Create the table schema
                            OleDbCommand cmd = new OleDbCommand(@"CREATE TABLE [Delegates]([Id] integer, [GroupId] integer, [FirstName] string, [MiddleName] string, [LastName] string, [Title] string, [Country] string, [Region] string, [Pincode] string, [DisplayLanguageId] integer, [NativeLanguageId] integer, [SpokenLanguageId] integer, [CardId] integer)", conn);

                            try
                            {
                                conn.Open();
                                // The table must be created before any insert. If CREATE TABLE
                                // throws, no rows are written and the exception is logged.
                                cmd.ExecuteNonQuery();



                                // Each table row gets its own parameterized INSERT, so an
                                // exception on one row stops the export of all rows after it.
                                foreach (DataRow row in DelegateDataset.DelegateDataTable.Rows)
                                {

                                    string SQL = @"INSERT INTO [Delegates$] (Id, GroupId, FirstName, MiddleName, LastName, Title, Country, Region, Pincode, DisplayLanguageId, NativeLanguageId, SpokenLanguageId, CardId) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";


                                    cmd = new OleDbCommand(SQL, conn);
                                    // OLE DB binds the ? placeholders by position, so the order of
                                    // these AddWithValue calls, not the @ names, decides which
                                    // value goes into which column. The order must follow the
                                    // INSERT column list.
                                    cmd.Parameters.AddWithValue("@Id", row["Id"]);
                                    cmd.Parameters.AddWithValue("@GroupId", row["GroupId"]);
                                    // Text columns go through ToString, so a DBNull cell is
                                    // written as an empty string. Numeric columns are passed as
                                    // stored.
                                    cmd.Parameters.AddWithValue("@FirstName", row["FirstName"].ToString());
                                    cmd.Parameters.AddWithValue("@MiddleName", row["MiddleName"].ToString());
                                    cmd.Parameters.AddWithValue("@LastName", row["LastName"].ToString());
                                    cmd.Parameters.AddWithValue("@Title", row["Title"].ToString());
                                    cmd.Parameters.AddWithValue("@Country", row["Country"].ToString());
                                    cmd.Parameters.AddWithValue("@Region", row["Region"].ToString());
                                    // The spelling "Pincode" differs from the "PinCode" used when
                                    // the table is filled. DataTable resolves a column name
                                    // case-insensitively when only one column matches.
                                    cmd.Parameters.AddWithValue("@Pincode", row["Pincode"].ToString());
                                    cmd.Parameters.AddWithValue("@DisplayLanguageId", row["DisplayLanguageId"]);
                                    cmd.Parameters.AddWithValue("@NativeLanguageId", row["NativeLanguageId"]);
                                    cmd.Parameters.AddWithValue("@SpokenLanguageId", row["SpokenLanguageId"]);
                                    cmd.Parameters.AddWithValue("@CardId", row["CardId"]);
                                    cmd.ExecuteNonQuery();


                                }
                            }
                            catch (Exception executionErr)
                            {
                                LogFeedback("Exception occured while exporting to excel {0} " + executionErr.ToString());
                            }
                            finally
                            {
                                // Closes the connection after a success or a logged failure. The
                                // using block then disposes it.
                                conn.Close();
                            }
                        }
                    }
                }
            }
        }

        private void DelegateDatagridview_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        /// <summary>
        /// Sends every table row back to the system as an update keyed by its Id column, then
        /// reassigns ID cards. Nothing happens unless configuration and delegate registration are
        /// both allowed. The grid is reloaded at the end, so edits the system did not keep
        /// disappear from view.
        /// </summary>
        private void btnupdatedelegates_Click(object sender, EventArgs e)
        {
            try
            {
                API_ERROR status = API_ERROR.API_NOT_ALLOWED;
                if (configApi.IsAvailable && configApi.IsConfigAllowed && configApi.DelegateApi.IsDelegateRegistrationAllowed)
                {
                    List<DELEGATE_INFO> dataToBeUpdated = new List<DELEGATE_INFO>();

                    List<int> newCardId = new List<int>();
                    List<int> newDelegateId = new List<int>();


                    foreach (DataRow delegateListRow in DelegateDataset.DelegateDataTable.Rows)
                    {

                        DELEGATE_INFO delegateinfo = new DELEGATE_INFO();

                        // Convert.ToInt32 throws on a DBNull cell. One row with an empty numeric
                        // cell therefore aborts the whole update before any API call, and the
                        // exception is logged. Convert.ToString turns DBNull into an empty string.
                        delegateinfo.MeetingGroupId = Convert.ToInt32(delegateListRow["GroupId"]);
                        delegateinfo.Country = Convert.ToString(delegateListRow["Country"]);
                        delegateinfo.FirstName = Convert.ToString(delegateListRow["FirstName"]);
                        delegateinfo.MiddleName = Convert.ToString(delegateListRow["MiddleName"]);
                        delegateinfo.LastName = Convert.ToString(delegateListRow["LastName"]);
                        delegateinfo.Title = Convert.ToString(delegateListRow["Title"]);
                        delegateinfo.Region = Convert.ToString(delegateListRow["Region"]);
                        delegateinfo.PinCode = Convert.ToInt32(delegateListRow["Pincode"]);
                        delegateinfo.SpokenLanguageId = Convert.ToInt32(delegateListRow["SpokenLanguageId"]);
                        delegateinfo.DisplayLanguageId = Convert.ToInt32(delegateListRow["DisplayLanguageId"]);
                        delegateinfo.NativeLanguageId = Convert.ToInt32(delegateListRow["NativeLanguageId"]);

                        dataToBeUpdated.Add(delegateinfo);
                        newCardId.Add(Convert.ToInt32(delegateListRow["CardId"]));
                        newDelegateId.Add(Convert.ToInt32(delegateListRow["Id"]));
                    }



                    // The loop adds one entry to each list per row, so the counts always match. In
                    // practice this test rejects an empty table, and then nothing is sent or
                    // logged.
                    if (dataToBeUpdated.Count > 0 && newDelegateId.Count > 0 && newDelegateId.Count == dataToBeUpdated.Count)
                    {
                        status = configApi.DelegateApi.UpdateDelegates(newDelegateId.ToArray(), dataToBeUpdated.ToArray());

                        if (status == API_ERROR.API_DONE)
                        {
                            LogFeedback(string.Format("updated {0} delegates !", dataToBeUpdated.Count));
                            // Cards are assigned only after the delegate update succeeded.
                            // Position i in newDelegateId pairs with position i in newCardId.
                            if (status == API_ERROR.API_DONE && newCardId.Count > 0 && dataToBeUpdated.Count > 0 && newCardId.Count == newDelegateId.Count)
                            {

                                status = configApi.DelegateApi.AssignDelegateIdCards(newDelegateId.ToArray(), newCardId.ToArray());

                                if (status != API_ERROR.API_DONE)
                                {
                                    LogFeedback(string.Format("assigning cards failed {0}!", status));
                                }


                            }
                            else
                            {
                                LogFeedback(string.Format("The number of cards {0} and delegates {1} do not match!", newCardId.Count, newDelegateId.Count));

                            }
                        }
                        else
                        {
                            LogFeedback(string.Format("update {0} delegates failed !", dataToBeUpdated.Count));
                        }


                    }
                }
            }
            catch (Exception executionErr)
            {
                LogFeedback(string.Format("Exception occured while updating delegates {0}", executionErr.ToString()));
            }
            RetrieveDelegates();

        }

        /// <summary>
        /// Adds every table row to the system as a new delegate. The table's Id column is ignored,
        /// and StoreDelegates returns the ids the system gave the new delegates. Cards are then
        /// assigned to those returned ids by position. Each failed guard logs its own message.
        /// </summary>
        private void btnappendtoDCN_Click(object sender, EventArgs e)
        {
            try
            {
                API_ERROR status = API_ERROR.API_NOT_ALLOWED;

                if (configApi.IsAvailable)
                {
                    if (configApi.IsConfigAllowed)
                    {
                        if (configApi.DelegateApi.IsDelegateRegistrationAllowed)
                        {
                            List<DELEGATE_INFO> dataToBeAppended = new List<DELEGATE_INFO>();

                            List<int> newCardId = new List<int>();




                            foreach (DataRow delegateListRow in DelegateDataset.DelegateDataTable.Rows)
                            {

                                DELEGATE_INFO delegateinfo = new DELEGATE_INFO();

                                delegateinfo.MeetingGroupId = Convert.ToInt32(delegateListRow["GroupId"]);
                                delegateinfo.Country = Convert.ToString(delegateListRow["Country"]);
                                delegateinfo.FirstName = Convert.ToString(delegateListRow["FirstName"]);
                                delegateinfo.MiddleName = Convert.ToString(delegateListRow["MiddleName"]);
                                delegateinfo.LastName = Convert.ToString(delegateListRow["LastName"]);
                                delegateinfo.Title = Convert.ToString(delegateListRow["Title"]);
                                delegateinfo.Region = Convert.ToString(delegateListRow["Region"]);
                                delegateinfo.PinCode = Convert.ToInt32(delegateListRow["Pincode"]);
                                delegateinfo.SpokenLanguageId = Convert.ToInt32(delegateListRow["SpokenLanguageId"]);
                                delegateinfo.DisplayLanguageId = Convert.ToInt32(delegateListRow["DisplayLanguageId"]);
                                delegateinfo.NativeLanguageId = Convert.ToInt32(delegateListRow["NativeLanguageId"]);

                                dataToBeAppended.Add(delegateinfo);
                                newCardId.Add(Convert.ToInt32(delegateListRow["CardId"]));



                            }
                           int[] newDelegateId= new  int[0];
                            if (dataToBeAppended.Count > 0)
                            {
                                // newDelegateId is overwritten with the ids the system returns for
                                // the stored rows, in the order the rows were sent.
                                status = configApi.DelegateApi.StoreDelegates(dataToBeAppended.ToArray(), out newDelegateId);

                                if (status == API_ERROR.API_DONE)
                                {
                                    LogFeedback(string.Format("stored  {0} delegates !", dataToBeAppended.Count));
                                    // Cards are assigned only when the number of returned ids
                                    // equals the number of cards. For example, three stored rows
                                    // that come back with three ids pair card 0 with id 0, card 1
                                    // with id 1 and so on. Any other count is logged and no card
                                    // is assigned.
                                    if (newCardId.Count > 0 && dataToBeAppended.Count > 0 && newCardId.Count == newDelegateId.Length)
                                    {

                                        status = configApi.DelegateApi.AssignDelegateIdCards(newDelegateId, newCardId.ToArray());

                                        if (status != API_ERROR.API_DONE)
                                        {
                                            LogFeedback(string.Format("assigning cards failed {0}!", status));
                                        }


                                    }
                                    else
                                    {

                                        LogFeedback(string.Format("The number of cards {0} and delegates {1} do not match!", newCardId.Count, newDelegateId.Length));
                                    }
                                }
                                else
                                {
                                    LogFeedback(string.Format("stored  {0} delegates failed !", dataToBeAppended.Count));
                                }


                            }
                        }
                        else
                        {
                            LogFeedback("Delegate registration is not allowed");
                        }

                        // This reload runs whenever configuration is allowed, even when
                        // registration was refused. The grid is then replaced by the system's
                        // delegates, and imported rows that were not stored are dropped from view.
                        RetrieveDelegates();
                    }
                    else
                    {
                        LogFeedback("Config not allowed");
                    }
                }
            }
            catch (Exception executionErr)
            {
                LogFeedback(string.Format("Exception occured while appending to DCN {0} " , executionErr.ToString()));
            }



        }
        #endregion
        
        #region Import from Excel
        /// <summary>
        /// Replaces the table with rows from the "Delegates" sheet of the chosen workbook. The OLE
        /// DB provider is chosen by file extension: Jet 4.0 for .xls and ACE 12.0 for .xlsx. Any
        /// other extension leaves the connection null, so Open throws inside the inner try block.
        /// That exception is logged, and the finally block still clears the table.
        /// </summary>
        private void ImportfromExcel(object sender, EventArgs e)
        {

            try
            {
                if (configApi.IsAvailable && configApi.IsConfigAllowed)
                {
                    if (ofdSelectExcelFile.ShowDialog() == DialogResult.OK)
                    {
                        if (System.IO.File.Exists(ofdSelectExcelFile.FileName))
                        {
                            string path = System.IO.Path.GetFullPath(ofdSelectExcelFile.FileName);

                            OleDbConnection connection = null;
                            // The extension is lowercased before the comparison, so ".XLS" and
                            // ".xls" choose the same provider.
                            if (Path.GetExtension(path).ToLower().Equals(".xls"))
                            {
                                connection = new System.Data.OleDb.OleDbConnection(
                                   @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=2\"");
                            }
                            else if (Path.GetExtension(path).ToLower().Equals(".xlsx"))
                            {
                                connection = new System.Data.OleDb.OleDbConnection(
                                   @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties='Excel 12.0;HDR=YES;IMEX=1;';");
                            }
                            // The DataSet is created before the try block so the finally block can
                            // still inspect it after a failed open or read.
                            DataSet dataset = new DataSet();



                            try
                            {
                                connection.Open();
                                // HDR=Yes makes the sheet's first row supply the column names that
                                // are looked up below, such as "CardId" and "PinCode".
                                string selectString = string.Format("SELECT * FROM [{0}]", "Delegates$");
                                DelegateDataset.DelegateDataTable.Clear();
                                OleDbDataAdapter adapter = new OleDbDataAdapter(selectString, connection);

                                adapter.Fill(dataset);
                            }
                            catch (Exception ex)
                            {
                                LogFeedback("Exception occurred while importing from excel"+ex.ToString());
                            }
                            finally
                            {
                                if (connection != null && connection.State == System.Data.ConnectionState.Open)
                                {
                                    connection.Close();
                                }

                                // The copy happens in the finally block, so it also runs after a
                                // failed open or read. In that case the DataSet has no tables and
                                // the delegate table stays empty.
                                DelegateDataset.DelegateDataTable.Clear();



                                if (dataset != null && dataset.Tables.Count > 0)
                                {

                                    foreach (DataRow receivedDelegate in dataset.Tables[0].Rows)
                                    {
                                        DataRow delegateRow = DelegateDataset.DelegateDataTable.NewRow();
                                        // A sheet row is copied only when all seven numeric
                                        // columns are non-null. Other rows are skipped without a
                                        // message. Text columns may be blank, because
                                        // Convert.ToString turns DBNull into an empty string. If
                                        // the sheet lacks one of these columns, the indexer
                                        // throws, the outer catch logs it, and rows already copied
                                        // stay in the table.
                                        if (receivedDelegate["CardId"] != System.DBNull.Value && receivedDelegate["Id"] != System.DBNull.Value && receivedDelegate["DisplayLanguageId"] != System.DBNull.Value && receivedDelegate["PinCode"] != System.DBNull.Value && receivedDelegate["GroupId"] != System.DBNull.Value && receivedDelegate["NativeLanguageId"] != System.DBNull.Value && receivedDelegate["SpokenLanguageId"] != System.DBNull.Value)
                                        {
                                            delegateRow["Id"] = Convert.ToInt32(receivedDelegate["Id"]);
                                            delegateRow["Title"] = Convert.ToString(receivedDelegate["Title"]);
                                            delegateRow["DisplayLanguageId"] = Convert.ToString(receivedDelegate["DisplayLanguageId"]);
                                            delegateRow["FirstName"] = Convert.ToString(receivedDelegate["FirstName"]);
                                            delegateRow["LastName"] = Convert.ToString(receivedDelegate["LastName"]);
                                            delegateRow["GroupId"] = Convert.ToInt32(receivedDelegate["GroupId"]);
                                            delegateRow["MiddleName"] = Convert.ToString(receivedDelegate["MiddleName"]);
                                            delegateRow["PinCode"] = Convert.ToInt32(receivedDelegate["PinCode"]);
                                            delegateRow["Country"] = Convert.ToString(receivedDelegate["Country"]);
                                            delegateRow["NativeLanguageId"] = Convert.ToInt32(receivedDelegate["NativeLanguageId"]);
                                            delegateRow["SpokenLanguageId"] = Convert.ToInt32(receivedDelegate["SpokenLanguageId"]);
                                            delegateRow["Region"] = Convert.ToString(receivedDelegate["Region"]);
                                            delegateRow["CardId"] = Convert.ToInt32(receivedDelegate["CardId"]);
                                            DelegateDataset.DelegateDataTable.Rows.Add(delegateRow);
                                        }
                                    }

                                    // This message is logged even when every sheet row was skipped
                                    // by the null test.
                                    LogFeedback(" Delegate data imported from excel to UI ");
                                }
                                // Repaints the grid so it shows the rebuilt table.
                                this.DelegateDatagridview.Refresh();
                            }

                        }

                    }

                }
            }
            catch (Exception ex)
            {
                LogFeedback(string.Format("Exception occured while importing form excel {0}",ex.ToString()));
            }

        }
        #endregion

        #region DatagridEvents
        /// <summary>
        /// The grid raises DataError when it cannot commit or show a cell value, for example text
        /// typed into a numeric column. While a DataError handler is attached, the grid does not
        /// show its default error dialog. The message is logged instead.
        /// </summary>
        private void DelegateDatagridview_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            try
            {
                LogFeedback("Exception occured while editing {0} " + e.Exception);
            }
            catch (Exception ex)
            {
                LogFeedback("Exception occured while editing {0} " + ex.ToString());
            }


        }
        #endregion 

        /// <summary>
        /// Disposes the form's components container only when disposing is true. On the finalizer
        /// path (disposing false) no managed objects are touched, and the base Form cleanup runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
