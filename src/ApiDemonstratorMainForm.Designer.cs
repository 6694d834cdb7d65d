namespace DcnApiDemonstrator
{
    partial class ApiDemonstratorMainForm
    {
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApiDemonstratorMainForm));
            this.tableLayoutAPIDemonstrator = new System.Windows.Forms.TableLayoutPanel();
            this.panelAuthentication = new System.Windows.Forms.Panel();
            this.tableLayoutAuthentication = new System.Windows.Forms.TableLayoutPanel();
            this.lblIsConfigAllowed = new System.Windows.Forms.Label();
            this.lblIsControlAllowed = new System.Windows.Forms.Label();
            this.lblIsAvailable = new System.Windows.Forms.Label();
            this.pictureBoxBoschLogo = new System.Windows.Forms.PictureBox();
            this.textBoxNotification = new System.Windows.Forms.TextBox();
            this.lblpassword = new System.Windows.Forms.Label();
            this.txtBoxIPAddress = new System.Windows.Forms.TextBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtBoxUsername = new System.Windows.Forms.TextBox();
            this.txtBoxPassword = new System.Windows.Forms.TextBox();
            this.btnClearNotification = new System.Windows.Forms.Button();
            this.btnConnectAndDisconnect = new System.Windows.Forms.Button();
            this.panelAPI = new System.Windows.Forms.Panel();
            this.tableLayoutAPI = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxFeedback = new System.Windows.Forms.TextBox();
            this.tabAPI = new System.Windows.Forms.TabControl();
            this.tabPageConfigAPI = new System.Windows.Forms.TabPage();
            this.tabConfigAPI = new System.Windows.Forms.TabControl();
            this.tabPageMeetingConfigAPI = new System.Windows.Forms.TabPage();
            this.btnRenameMeetingTitle = new System.Windows.Forms.Button();
            this.lblNewMeetingTitle = new System.Windows.Forms.Label();
            this.txtNewMeetingTitle = new System.Windows.Forms.TextBox();
            this.btnCopyMeeting = new System.Windows.Forms.Button();
            this.btnRetrieveMeetingSessions = new System.Windows.Forms.Button();
            this.textBoxMeetingIdForSession = new System.Windows.Forms.TextBox();
            this.lblMeetingIdForSession = new System.Windows.Forms.Label();
            this.btnRetrieveMeetings = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnRenameSessionTitle = new System.Windows.Forms.Button();
            this.lblNewSessionTitle = new System.Windows.Forms.Label();
            this.txtNewSessionTitle = new System.Windows.Forms.TextBox();
            this.lblSsnid = new System.Windows.Forms.Label();
            this.textBoxForSessionId = new System.Windows.Forms.TextBox();
            this.btnCopySession = new System.Windows.Forms.Button();
            this.tabPageDelegateConfigAPI = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProduceCard = new System.Windows.Forms.TextBox();
            this.btnProduceCard = new System.Windows.Forms.Button();
            this.btnReadCard = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDelegateAPIDelegateId = new System.Windows.Forms.TextBox();
            this.txtDelegateSessionId = new System.Windows.Forms.TextBox();
            this.btnDelegateAPIAddRequest = new System.Windows.Forms.Button();
            this.btnDelegateAPIRemoveReq = new System.Windows.Forms.Button();
            this.btnDelegateAPIRemoveAllreq = new System.Windows.Forms.Button();
            this.lblAreaIdValue = new System.Windows.Forms.Label();
            this.lblAreaId = new System.Windows.Forms.Label();
            this.groupBoxDelegateConfigApi = new System.Windows.Forms.GroupBox();
            this.tableLayoutDelegateConfigApi = new System.Windows.Forms.TableLayoutPanel();
            this.lblMeetingIdForRetrieveDelegates = new System.Windows.Forms.Label();
            this.textBoxMeetingIdForRetrieveDelegates = new System.Windows.Forms.TextBox();
            this.btnRetrieveDelegates = new System.Windows.Forms.Button();
            this.btnRetrieveSeatAssignmentForArea = new System.Windows.Forms.Button();
            this.tabPageMeetingGroupConfigAPI = new System.Windows.Forms.TabPage();
            this.txtbxNewMeetigngrpDesc = new System.Windows.Forms.TextBox();
            this.lblMeetingGrupDescription = new System.Windows.Forms.Label();
            this.lblNewMeetingGroup = new System.Windows.Forms.Label();
            this.txtNewMeetingGroupTitle = new System.Windows.Forms.TextBox();
            this.btnRenameMeetingGroup = new System.Windows.Forms.Button();
            this.btnAddMeetingGroup = new System.Windows.Forms.Button();
            this.lblMeetingGroupIdExample = new System.Windows.Forms.Label();
            this.btnRetrieveMeetingGroupById = new System.Windows.Forms.Button();
            this.txtMeetingGroupById = new System.Windows.Forms.TextBox();
            this.lblMeetingGroupIds = new System.Windows.Forms.Label();
            this.btnRetrieveMeetingGroup = new System.Windows.Forms.Button();
            this.tabSystemConfigAPI = new System.Windows.Forms.TabPage();
            this.btnRetrieveWebStreamingLicense = new System.Windows.Forms.Button();
            this.tabPageVotingAPI = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBoxSnId = new System.Windows.Forms.TextBox();
            this.lblSnId = new System.Windows.Forms.Label();
            this.btnRetrieveVotingScript = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnRetrieveVotesById = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxVoteId = new System.Windows.Forms.TextBox();
            this.lblVoteId = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxVoteTemplateIds = new System.Windows.Forms.TextBox();
            this.btnRetrieveVoteTemplatesById = new System.Windows.Forms.Button();
            this.lblVoteTemplatedIds = new System.Windows.Forms.Label();
            this.btnRetrieveVoteTemplates = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDeleteVotes = new System.Windows.Forms.Button();
            this.textBoxVoteIds = new System.Windows.Forms.TextBox();
            this.lblVoteIds = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCopyVoting = new System.Windows.Forms.Button();
            this.lblOldvoting = new System.Windows.Forms.Label();
            this.txtOldVotingId = new System.Windows.Forms.TextBox();
            this.tabPageSeatDataAPI = new System.Windows.Forms.TabPage();
            this.grpConfigurenotebook = new System.Windows.Forms.GroupBox();
            this.txtStationMicModeType = new System.Windows.Forms.TextBox();
            this.txtStationSeatId = new System.Windows.Forms.TextBox();
            this.lblstationMicpActMode = new System.Windows.Forms.Label();
            this.lblStationSeatId = new System.Windows.Forms.Label();
            this.BtnUpdateNotebook = new System.Windows.Forms.Button();
            this.tabPageControlAPI = new System.Windows.Forms.TabPage();
            this.tabControlAPI = new System.Windows.Forms.TabControl();
            this.tabPageMeetingControlAPI = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnInsertCard = new System.Windows.Forms.Button();
            this.txtCardCode = new System.Windows.Forms.TextBox();
            this.txtUnitId = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRetrieveDelegatesForActiveMeeting = new System.Windows.Forms.Button();
            this.btnRetrieveActiveSessionById = new System.Windows.Forms.Button();
            this.btnRetrieveActiveMeetingById = new System.Windows.Forms.Button();
            this.groupBoxSession = new System.Windows.Forms.GroupBox();
            this.tableLayoutSession = new System.Windows.Forms.TableLayoutPanel();
            this.lblSessionId = new System.Windows.Forms.Label();
            this.btnStopSessionById = new System.Windows.Forms.Button();
            this.textboxSessionId = new System.Windows.Forms.TextBox();
            this.btnStartSessionById = new System.Windows.Forms.Button();
            this.groupBoxRunMeeting = new System.Windows.Forms.GroupBox();
            this.tableLayoutMeetingControl = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxMeetingId = new System.Windows.Forms.TextBox();
            this.lblMeetingId = new System.Windows.Forms.Label();
            this.btnStartMeeting = new System.Windows.Forms.Button();
            this.btnStopMeeting = new System.Windows.Forms.Button();
            this.tabPageDiscussionControlAPI = new System.Windows.Forms.TabPage();
            this.btnRemoveAllRequests = new System.Windows.Forms.Button();
            this.btnCancelAll = new System.Windows.Forms.Button();
            this.groupBoxReplaceRTS = new System.Windows.Forms.GroupBox();
            this.tableLayoutReplaceByParticipantId = new System.Windows.Forms.TableLayoutPanel();
            this.btnReplaceRequestToSpeak = new System.Windows.Forms.Button();
            this.textBoxRequestingSeatId = new System.Windows.Forms.TextBox();
            this.textBoxRequestingDelegateId = new System.Windows.Forms.TextBox();
            this.textBoxWithSeatId = new System.Windows.Forms.TextBox();
            this.lblSeatId = new System.Windows.Forms.Label();
            this.lblWithSeatId = new System.Windows.Forms.Label();
            this.textBoxWithDelegateId = new System.Windows.Forms.TextBox();
            this.lblWithDelegateId = new System.Windows.Forms.Label();
            this.lblDelegateId = new System.Windows.Forms.Label();
            this.groupBoxInsertRTS = new System.Windows.Forms.GroupBox();
            this.tableLayoutInsertRTSByParticipantId = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxOldSeatId = new System.Windows.Forms.TextBox();
            this.lblNewDelegateId = new System.Windows.Forms.Label();
            this.textBoxNewSeatId = new System.Windows.Forms.TextBox();
            this.textBoxOldDelegateId = new System.Windows.Forms.TextBox();
            this.lblOldDelegateId = new System.Windows.Forms.Label();
            this.lblOldSeatId = new System.Windows.Forms.Label();
            this.textBoxNewDelegateId = new System.Windows.Forms.TextBox();
            this.lblNewSeatId = new System.Windows.Forms.Label();
            this.btnInsertRequestToSpeak = new System.Windows.Forms.Button();
            this.groupBoxDiscussion = new System.Windows.Forms.GroupBox();
            this.tableLayoutDiscussionControl = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxSeatId = new System.Windows.Forms.TextBox();
            this.lblSelectDelegate = new System.Windows.Forms.Label();
            this.textBoxDelegateId = new System.Windows.Forms.TextBox();
            this.lblSeatIds = new System.Windows.Forms.Label();
            this.btnStartSpeaking = new System.Windows.Forms.Button();
            this.btnStopSpeaking = new System.Windows.Forms.Button();
            this.btnAppendRequestToSpeak = new System.Windows.Forms.Button();
            this.btnRemoveRequestToRespond = new System.Windows.Forms.Button();
            this.btnRemoveRequestToSpeak = new System.Windows.Forms.Button();
            this.btnShift = new System.Windows.Forms.Button();
            this.btnCancelSpeaking = new System.Windows.Forms.Button();
            this.tabPageDiscussionSettings = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrioSeatId = new System.Windows.Forms.Label();
            this.txtbxSeatid = new System.Windows.Forms.TextBox();
            this.lblParticipantId = new System.Windows.Forms.Label();
            this.txtbxParticipantId = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnNrOfActivePrios = new System.Windows.Forms.Button();
            this.btnSetExternalPrio = new System.Windows.Forms.Button();
            this.groupBoxDiscussionSettings = new System.Windows.Forms.GroupBox();
            this.tableLayoutSettings = new System.Windows.Forms.TableLayoutPanel();
            this.lblactiveMicrosCount = new System.Windows.Forms.Label();
            this.lblmaxRequestsCount = new System.Windows.Forms.Label();
            this.lblmicroControlMode = new System.Windows.Forms.Label();
            this.lblpriorityTone = new System.Windows.Forms.Label();
            this.txtBoxActiveMicrosCount = new System.Windows.Forms.TextBox();
            this.txtBoxMaxRequestsCount = new System.Windows.Forms.TextBox();
            this.txtBoxMicroControlMode = new System.Windows.Forms.TextBox();
            this.txtBoxPriorityTone = new System.Windows.Forms.TextBox();
            this.lblMaxResRequest = new System.Windows.Forms.Label();
            this.textBoxMaxRespRequest = new System.Windows.Forms.TextBox();
            this.btnRetrieveDiscussionSettings = new System.Windows.Forms.Button();
            this.tableLayoutDiscussionSettings = new System.Windows.Forms.TableLayoutPanel();
            this.chkBoxCancelAllOnChairmanPriority = new System.Windows.Forms.CheckBox();
            this.chkBoxAmbientMicroControl = new System.Windows.Forms.CheckBox();
            this.chkBoxAutomaticMicroOff = new System.Windows.Forms.CheckBox();
            this.chkBoxParticipantCanSwitchMicroOff = new System.Windows.Forms.CheckBox();
            this.chkBoxSwitchMicrosOffAfterShift = new System.Windows.Forms.CheckBox();
            this.chkBoxParticipantCanCancelRequest = new System.Windows.Forms.CheckBox();
            this.btnSetDiscussionSettings = new System.Windows.Forms.Button();
            this.tabPageDiscussControlAPI = new System.Windows.Forms.TabPage();
            this.btnRetrieveMicrophoneStatus = new System.Windows.Forms.Button();
            this.btnRetrieveGroupTimers = new System.Windows.Forms.Button();
            this.btnRetrieveSpeakerList = new System.Windows.Forms.Button();
            this.btnRetrieveNotebookersList = new System.Windows.Forms.Button();
            this.btnRetrieveRespondList = new System.Windows.Forms.Button();
            this.btnRetrieveRequestToSpeakList = new System.Windows.Forms.Button();
            this.btnRetrieveRequestToRespondList = new System.Windows.Forms.Button();
            this.tabPageVotingControlAPI = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRetrieveActiveVoting = new System.Windows.Forms.Button();
            this.btnRetrieveVotingsForActiveSession = new System.Windows.Forms.Button();
            this.grpBoxAdhocVoting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNumber = new System.Windows.Forms.Label();
            this.textBoxAdhocVotingNumber = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.textBoxAdhocVotingSubject = new System.Windows.Forms.TextBox();
            this.lblAnswerSet = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblVotingTemplate = new System.Windows.Forms.Label();
            this.textBoxAdhocVotingName = new System.Windows.Forms.TextBox();
            this.btnStartAdhocVoting = new System.Windows.Forms.Button();
            this.comboBoxAnswerSet = new System.Windows.Forms.ComboBox();
            this.comboBoxVotingTemplate = new System.Windows.Forms.ComboBox();
            this.grpBoxPreparedVoting = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxVotingId = new System.Windows.Forms.TextBox();
            this.lblVotingId = new System.Windows.Forms.Label();
            this.btnStartVotingById = new System.Windows.Forms.Button();
            this.btnSelectVote = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnStopVoting = new System.Windows.Forms.Button();
            this.btnSummon = new System.Windows.Forms.Button();
            this.btnHoldVote = new System.Windows.Forms.Button();
            this.btnResumeVote = new System.Windows.Forms.Button();
            this.tabPageSystemAPI = new System.Windows.Forms.TabPage();
            this.grpSystemAPI = new System.Windows.Forms.GroupBox();
            this.tblSystemAPI = new System.Windows.Forms.TableLayoutPanel();
            this.lblMasterVolume = new System.Windows.Forms.Label();
            this.btnSetMasterVolume = new System.Windows.Forms.Button();
            this.btnGetMasterMute = new System.Windows.Forms.Button();
            this.btnSetMasterMute = new System.Windows.Forms.Button();
            this.chkMasterMute = new System.Windows.Forms.CheckBox();
            this.btnGetMasterVolume = new System.Windows.Forms.Button();
            this.txtMasterVolume = new System.Windows.Forms.TextBox();
            this.Example = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.btnExporttoexcel = new System.Windows.Forms.Button();
            this.btnremovedelegates = new System.Windows.Forms.Button();
            this.btnupdatedelegates = new System.Windows.Forms.Button();
            this.btnappendtoDCN = new System.Windows.Forms.Button();
            this.btnImportFromExcel = new System.Windows.Forms.Button();
            this.DelegateDatagridview = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firstNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.regionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pinCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayLanguageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nativeLanguageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spokenLanguageIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delegateDataTableBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.DelegateDataset = new DcnApiDemonstrator.Delegate();
            this.SaveExcelFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.ofdSelectExcelFile = new System.Windows.Forms.OpenFileDialog();
            this.delegateDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutAPIDemonstrator.SuspendLayout();
            this.panelAuthentication.SuspendLayout();
            this.tableLayoutAuthentication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoschLogo)).BeginInit();
            this.panelAPI.SuspendLayout();
            this.tableLayoutAPI.SuspendLayout();
            this.tabAPI.SuspendLayout();
            this.tabPageConfigAPI.SuspendLayout();
            this.tabConfigAPI.SuspendLayout();
            this.tabPageMeetingConfigAPI.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPageDelegateConfigAPI.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.groupBoxDelegateConfigApi.SuspendLayout();
            this.tableLayoutDelegateConfigApi.SuspendLayout();
            this.tabPageMeetingGroupConfigAPI.SuspendLayout();
            this.tabSystemConfigAPI.SuspendLayout();
            this.tabPageVotingAPI.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageSeatDataAPI.SuspendLayout();
            this.grpConfigurenotebook.SuspendLayout();
            this.tabPageControlAPI.SuspendLayout();
            this.tabControlAPI.SuspendLayout();
            this.tabPageMeetingControlAPI.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBoxSession.SuspendLayout();
            this.tableLayoutSession.SuspendLayout();
            this.groupBoxRunMeeting.SuspendLayout();
            this.tableLayoutMeetingControl.SuspendLayout();
            this.tabPageDiscussionControlAPI.SuspendLayout();
            this.groupBoxReplaceRTS.SuspendLayout();
            this.tableLayoutReplaceByParticipantId.SuspendLayout();
            this.groupBoxInsertRTS.SuspendLayout();
            this.tableLayoutInsertRTSByParticipantId.SuspendLayout();
            this.groupBoxDiscussion.SuspendLayout();
            this.tableLayoutDiscussionControl.SuspendLayout();
            this.tabPageDiscussionSettings.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBoxDiscussionSettings.SuspendLayout();
            this.tableLayoutSettings.SuspendLayout();
            this.tableLayoutDiscussionSettings.SuspendLayout();
            this.tabPageDiscussControlAPI.SuspendLayout();
            this.tabPageVotingControlAPI.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.grpBoxAdhocVoting.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpBoxPreparedVoting.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tabPageSystemAPI.SuspendLayout();
            this.grpSystemAPI.SuspendLayout();
            this.tblSystemAPI.SuspendLayout();
            this.Example.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DelegateDatagridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delegateDataTableBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelegateDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delegateDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutAPIDemonstrator
            // 
            resources.ApplyResources(this.tableLayoutAPIDemonstrator, "tableLayoutAPIDemonstrator");
            this.tableLayoutAPIDemonstrator.Controls.Add(this.panelAuthentication, 0, 0);
            this.tableLayoutAPIDemonstrator.Controls.Add(this.panelAPI, 0, 1);
            this.tableLayoutAPIDemonstrator.Name = "tableLayoutAPIDemonstrator";
            // 
            // panelAuthentication
            // 
            this.panelAuthentication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAuthentication.Controls.Add(this.tableLayoutAuthentication);
            resources.ApplyResources(this.panelAuthentication, "panelAuthentication");
            this.panelAuthentication.Name = "panelAuthentication";
            // 
            // tableLayoutAuthentication
            // 
            resources.ApplyResources(this.tableLayoutAuthentication, "tableLayoutAuthentication");
            this.tableLayoutAuthentication.Controls.Add(this.lblIsConfigAllowed, 3, 2);
            this.tableLayoutAuthentication.Controls.Add(this.lblIsControlAllowed, 3, 1);
            this.tableLayoutAuthentication.Controls.Add(this.lblIsAvailable, 3, 0);
            this.tableLayoutAuthentication.Controls.Add(this.pictureBoxBoschLogo, 5, 0);
            this.tableLayoutAuthentication.Controls.Add(this.textBoxNotification, 4, 0);
            this.tableLayoutAuthentication.Controls.Add(this.lblpassword, 0, 2);
            this.tableLayoutAuthentication.Controls.Add(this.txtBoxIPAddress, 1, 0);
            this.tableLayoutAuthentication.Controls.Add(this.lblIPAddress, 0, 0);
            this.tableLayoutAuthentication.Controls.Add(this.lblUsername, 0, 1);
            this.tableLayoutAuthentication.Controls.Add(this.txtBoxUsername, 1, 1);
            this.tableLayoutAuthentication.Controls.Add(this.txtBoxPassword, 1, 2);
            this.tableLayoutAuthentication.Controls.Add(this.btnClearNotification, 5, 2);
            this.tableLayoutAuthentication.Controls.Add(this.btnConnectAndDisconnect, 2, 2);
            this.tableLayoutAuthentication.Name = "tableLayoutAuthentication";
            // 
            // lblIsConfigAllowed
            // 
            this.lblIsConfigAllowed.BackColor = System.Drawing.Color.LightCoral;
            this.lblIsConfigAllowed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblIsConfigAllowed, "lblIsConfigAllowed");
            this.lblIsConfigAllowed.Name = "lblIsConfigAllowed";
            // 
            // lblIsControlAllowed
            // 
            this.lblIsControlAllowed.BackColor = System.Drawing.Color.LightCoral;
            this.lblIsControlAllowed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblIsControlAllowed, "lblIsControlAllowed");
            this.lblIsControlAllowed.Name = "lblIsControlAllowed";
            // 
            // lblIsAvailable
            // 
            this.lblIsAvailable.BackColor = System.Drawing.Color.LightCoral;
            this.lblIsAvailable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblIsAvailable, "lblIsAvailable");
            this.lblIsAvailable.Name = "lblIsAvailable";
            // 
            // pictureBoxBoschLogo
            // 
            resources.ApplyResources(this.pictureBoxBoschLogo, "pictureBoxBoschLogo");
            this.pictureBoxBoschLogo.Image = global::DcnApiDemonstrator.Properties.Resources.BoschLogo;
            this.pictureBoxBoschLogo.Name = "pictureBoxBoschLogo";
            this.pictureBoxBoschLogo.TabStop = false;
            // 
            // textBoxNotification
            // 
            this.textBoxNotification.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNotification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxNotification, "textBoxNotification");
            this.textBoxNotification.Name = "textBoxNotification";
            this.textBoxNotification.ReadOnly = true;
            this.tableLayoutAuthentication.SetRowSpan(this.textBoxNotification, 3);
            this.textBoxNotification.TabStop = false;
            // 
            // lblpassword
            // 
            this.lblpassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblpassword, "lblpassword");
            this.lblpassword.Name = "lblpassword";
            // 
            // txtBoxIPAddress
            // 
            this.txtBoxIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtBoxIPAddress, "txtBoxIPAddress");
            this.txtBoxIPAddress.Name = "txtBoxIPAddress";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.BackColor = System.Drawing.SystemColors.Control;
            this.lblIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // lblUsername
            // 
            this.lblUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblUsername, "lblUsername");
            this.lblUsername.Name = "lblUsername";
            // 
            // txtBoxUsername
            // 
            this.txtBoxUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtBoxUsername, "txtBoxUsername");
            this.txtBoxUsername.Name = "txtBoxUsername";
            // 
            // txtBoxPassword
            // 
            this.txtBoxPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtBoxPassword, "txtBoxPassword");
            this.txtBoxPassword.Name = "txtBoxPassword";
            // 
            // btnClearNotification
            // 
            resources.ApplyResources(this.btnClearNotification, "btnClearNotification");
            this.btnClearNotification.Name = "btnClearNotification";
            this.btnClearNotification.UseVisualStyleBackColor = true;
            this.btnClearNotification.Click += new System.EventHandler(this.btnClearNotification_Click);
            // 
            // btnConnectAndDisconnect
            // 
            resources.ApplyResources(this.btnConnectAndDisconnect, "btnConnectAndDisconnect");
            this.btnConnectAndDisconnect.Name = "btnConnectAndDisconnect";
            this.btnConnectAndDisconnect.UseVisualStyleBackColor = true;
            this.btnConnectAndDisconnect.Click += new System.EventHandler(this.btnConnectAndDisconnect_Click);
            // 
            // panelAPI
            // 
            this.panelAPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAPI.Controls.Add(this.tableLayoutAPI);
            resources.ApplyResources(this.panelAPI, "panelAPI");
            this.panelAPI.Name = "panelAPI";
            // 
            // tableLayoutAPI
            // 
            resources.ApplyResources(this.tableLayoutAPI, "tableLayoutAPI");
            this.tableLayoutAPI.Controls.Add(this.textBoxFeedback, 0, 1);
            this.tableLayoutAPI.Controls.Add(this.tabAPI, 0, 0);
            this.tableLayoutAPI.Name = "tableLayoutAPI";
            // 
            // textBoxFeedback
            // 
            this.textBoxFeedback.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxFeedback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBoxFeedback, "textBoxFeedback");
            this.textBoxFeedback.Name = "textBoxFeedback";
            this.textBoxFeedback.ReadOnly = true;
            this.textBoxFeedback.TabStop = false;
            // 
            // tabAPI
            // 
            resources.ApplyResources(this.tabAPI, "tabAPI");
            this.tabAPI.Controls.Add(this.tabPageConfigAPI);
            this.tabAPI.Controls.Add(this.tabPageControlAPI);
            this.tabAPI.Controls.Add(this.Example);
            this.tabAPI.Name = "tabAPI";
            this.tabAPI.SelectedIndex = 0;
            // 
            // tabPageConfigAPI
            // 
            this.tabPageConfigAPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageConfigAPI.Controls.Add(this.tabConfigAPI);
            resources.ApplyResources(this.tabPageConfigAPI, "tabPageConfigAPI");
            this.tabPageConfigAPI.Name = "tabPageConfigAPI";
            this.tabPageConfigAPI.UseVisualStyleBackColor = true;
            // 
            // tabConfigAPI
            // 
            resources.ApplyResources(this.tabConfigAPI, "tabConfigAPI");
            this.tabConfigAPI.Controls.Add(this.tabPageMeetingConfigAPI);
            this.tabConfigAPI.Controls.Add(this.tabPageDelegateConfigAPI);
            this.tabConfigAPI.Controls.Add(this.tabPageMeetingGroupConfigAPI);
            this.tabConfigAPI.Controls.Add(this.tabSystemConfigAPI);
            this.tabConfigAPI.Controls.Add(this.tabPageVotingAPI);
            this.tabConfigAPI.Controls.Add(this.tabPageSeatDataAPI);
            this.tabConfigAPI.Name = "tabConfigAPI";
            this.tabConfigAPI.SelectedIndex = 0;
            // 
            // tabPageMeetingConfigAPI
            // 
            this.tabPageMeetingConfigAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageMeetingConfigAPI.Controls.Add(this.btnRenameMeetingTitle);
            this.tabPageMeetingConfigAPI.Controls.Add(this.lblNewMeetingTitle);
            this.tabPageMeetingConfigAPI.Controls.Add(this.txtNewMeetingTitle);
            this.tabPageMeetingConfigAPI.Controls.Add(this.btnCopyMeeting);
            this.tabPageMeetingConfigAPI.Controls.Add(this.btnRetrieveMeetingSessions);
            this.tabPageMeetingConfigAPI.Controls.Add(this.textBoxMeetingIdForSession);
            this.tabPageMeetingConfigAPI.Controls.Add(this.lblMeetingIdForSession);
            this.tabPageMeetingConfigAPI.Controls.Add(this.btnRetrieveMeetings);
            this.tabPageMeetingConfigAPI.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabPageMeetingConfigAPI, "tabPageMeetingConfigAPI");
            this.tabPageMeetingConfigAPI.Name = "tabPageMeetingConfigAPI";
            this.tabPageMeetingConfigAPI.UseVisualStyleBackColor = true;
            // 
            // btnRenameMeetingTitle
            // 
            resources.ApplyResources(this.btnRenameMeetingTitle, "btnRenameMeetingTitle");
            this.btnRenameMeetingTitle.Name = "btnRenameMeetingTitle";
            this.btnRenameMeetingTitle.UseVisualStyleBackColor = true;
            this.btnRenameMeetingTitle.Click += new System.EventHandler(this.btnRenameMeetingTitle_Click);
            // 
            // lblNewMeetingTitle
            // 
            resources.ApplyResources(this.lblNewMeetingTitle, "lblNewMeetingTitle");
            this.lblNewMeetingTitle.Name = "lblNewMeetingTitle";
            // 
            // txtNewMeetingTitle
            // 
            resources.ApplyResources(this.txtNewMeetingTitle, "txtNewMeetingTitle");
            this.txtNewMeetingTitle.Name = "txtNewMeetingTitle";
            // 
            // btnCopyMeeting
            // 
            resources.ApplyResources(this.btnCopyMeeting, "btnCopyMeeting");
            this.btnCopyMeeting.Name = "btnCopyMeeting";
            this.btnCopyMeeting.UseVisualStyleBackColor = true;
            this.btnCopyMeeting.Click += new System.EventHandler(this.btnCopyMeeting_Click);
            // 
            // btnRetrieveMeetingSessions
            // 
            resources.ApplyResources(this.btnRetrieveMeetingSessions, "btnRetrieveMeetingSessions");
            this.btnRetrieveMeetingSessions.Name = "btnRetrieveMeetingSessions";
            this.btnRetrieveMeetingSessions.UseVisualStyleBackColor = true;
            this.btnRetrieveMeetingSessions.Click += new System.EventHandler(this.btnRetrieveMeetingSessions_Click);
            // 
            // textBoxMeetingIdForSession
            // 
            resources.ApplyResources(this.textBoxMeetingIdForSession, "textBoxMeetingIdForSession");
            this.textBoxMeetingIdForSession.Name = "textBoxMeetingIdForSession";
            // 
            // lblMeetingIdForSession
            // 
            resources.ApplyResources(this.lblMeetingIdForSession, "lblMeetingIdForSession");
            this.lblMeetingIdForSession.Name = "lblMeetingIdForSession";
            // 
            // btnRetrieveMeetings
            // 
            resources.ApplyResources(this.btnRetrieveMeetings, "btnRetrieveMeetings");
            this.btnRetrieveMeetings.Name = "btnRetrieveMeetings";
            this.btnRetrieveMeetings.UseVisualStyleBackColor = true;
            this.btnRetrieveMeetings.Click += new System.EventHandler(this.btnRetrieveMeetings_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnRenameSessionTitle);
            this.groupBox8.Controls.Add(this.lblNewSessionTitle);
            this.groupBox8.Controls.Add(this.txtNewSessionTitle);
            this.groupBox8.Controls.Add(this.lblSsnid);
            this.groupBox8.Controls.Add(this.textBoxForSessionId);
            this.groupBox8.Controls.Add(this.btnCopySession);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // btnRenameSessionTitle
            // 
            resources.ApplyResources(this.btnRenameSessionTitle, "btnRenameSessionTitle");
            this.btnRenameSessionTitle.Name = "btnRenameSessionTitle";
            this.btnRenameSessionTitle.UseVisualStyleBackColor = true;
            this.btnRenameSessionTitle.Click += new System.EventHandler(this.btnRenameSessionTitle_Click);
            // 
            // lblNewSessionTitle
            // 
            resources.ApplyResources(this.lblNewSessionTitle, "lblNewSessionTitle");
            this.lblNewSessionTitle.Name = "lblNewSessionTitle";
            // 
            // txtNewSessionTitle
            // 
            resources.ApplyResources(this.txtNewSessionTitle, "txtNewSessionTitle");
            this.txtNewSessionTitle.Name = "txtNewSessionTitle";
            // 
            // lblSsnid
            // 
            resources.ApplyResources(this.lblSsnid, "lblSsnid");
            this.lblSsnid.Name = "lblSsnid";
            // 
            // textBoxForSessionId
            // 
            resources.ApplyResources(this.textBoxForSessionId, "textBoxForSessionId");
            this.textBoxForSessionId.Name = "textBoxForSessionId";
            // 
            // btnCopySession
            // 
            resources.ApplyResources(this.btnCopySession, "btnCopySession");
            this.btnCopySession.Name = "btnCopySession";
            this.btnCopySession.UseVisualStyleBackColor = true;
            this.btnCopySession.Click += new System.EventHandler(this.btnCopySession_Click);
            // 
            // tabPageDelegateConfigAPI
            // 
            this.tabPageDelegateConfigAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageDelegateConfigAPI.Controls.Add(this.groupBox10);
            this.tabPageDelegateConfigAPI.Controls.Add(this.groupBox9);
            this.tabPageDelegateConfigAPI.Controls.Add(this.lblAreaIdValue);
            this.tabPageDelegateConfigAPI.Controls.Add(this.lblAreaId);
            this.tabPageDelegateConfigAPI.Controls.Add(this.groupBoxDelegateConfigApi);
            resources.ApplyResources(this.tabPageDelegateConfigAPI, "tabPageDelegateConfigAPI");
            this.tabPageDelegateConfigAPI.Name = "tabPageDelegateConfigAPI";
            this.tabPageDelegateConfigAPI.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label5);
            this.groupBox10.Controls.Add(this.txtProduceCard);
            this.groupBox10.Controls.Add(this.btnProduceCard);
            this.groupBox10.Controls.Add(this.btnReadCard);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtProduceCard
            // 
            resources.ApplyResources(this.txtProduceCard, "txtProduceCard");
            this.txtProduceCard.Name = "txtProduceCard";
            // 
            // btnProduceCard
            // 
            resources.ApplyResources(this.btnProduceCard, "btnProduceCard");
            this.btnProduceCard.Name = "btnProduceCard";
            this.btnProduceCard.UseVisualStyleBackColor = true;
            this.btnProduceCard.Click += new System.EventHandler(this.btnProduceCard_Click);
            // 
            // btnReadCard
            // 
            resources.ApplyResources(this.btnReadCard, "btnReadCard");
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.UseVisualStyleBackColor = true;
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tableLayoutPanel7);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.txtDelegateAPIDelegateId, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.txtDelegateSessionId, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnDelegateAPIAddRequest, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.btnDelegateAPIRemoveReq, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.btnDelegateAPIRemoveAllreq, 0, 4);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtDelegateAPIDelegateId
            // 
            resources.ApplyResources(this.txtDelegateAPIDelegateId, "txtDelegateAPIDelegateId");
            this.txtDelegateAPIDelegateId.Name = "txtDelegateAPIDelegateId";
            // 
            // txtDelegateSessionId
            // 
            resources.ApplyResources(this.txtDelegateSessionId, "txtDelegateSessionId");
            this.txtDelegateSessionId.Name = "txtDelegateSessionId";
            // 
            // btnDelegateAPIAddRequest
            // 
            resources.ApplyResources(this.btnDelegateAPIAddRequest, "btnDelegateAPIAddRequest");
            this.tableLayoutPanel7.SetColumnSpan(this.btnDelegateAPIAddRequest, 2);
            this.btnDelegateAPIAddRequest.Name = "btnDelegateAPIAddRequest";
            this.btnDelegateAPIAddRequest.UseVisualStyleBackColor = true;
            this.btnDelegateAPIAddRequest.Click += new System.EventHandler(this.btnDelegateAPIAddRequest_Click);
            // 
            // btnDelegateAPIRemoveReq
            // 
            resources.ApplyResources(this.btnDelegateAPIRemoveReq, "btnDelegateAPIRemoveReq");
            this.tableLayoutPanel7.SetColumnSpan(this.btnDelegateAPIRemoveReq, 2);
            this.btnDelegateAPIRemoveReq.Name = "btnDelegateAPIRemoveReq";
            this.btnDelegateAPIRemoveReq.UseVisualStyleBackColor = true;
            this.btnDelegateAPIRemoveReq.Click += new System.EventHandler(this.btnDelegateAPIRemoveReq_Click);
            // 
            // btnDelegateAPIRemoveAllreq
            // 
            resources.ApplyResources(this.btnDelegateAPIRemoveAllreq, "btnDelegateAPIRemoveAllreq");
            this.tableLayoutPanel7.SetColumnSpan(this.btnDelegateAPIRemoveAllreq, 2);
            this.btnDelegateAPIRemoveAllreq.Name = "btnDelegateAPIRemoveAllreq";
            this.btnDelegateAPIRemoveAllreq.UseVisualStyleBackColor = true;
            this.btnDelegateAPIRemoveAllreq.Click += new System.EventHandler(this.btnDelegateAPIRemoveAllreq_Click);
            // 
            // lblAreaIdValue
            // 
            resources.ApplyResources(this.lblAreaIdValue, "lblAreaIdValue");
            this.lblAreaIdValue.Name = "lblAreaIdValue";
            // 
            // lblAreaId
            // 
            resources.ApplyResources(this.lblAreaId, "lblAreaId");
            this.lblAreaId.Name = "lblAreaId";
            // 
            // groupBoxDelegateConfigApi
            // 
            this.groupBoxDelegateConfigApi.Controls.Add(this.tableLayoutDelegateConfigApi);
            resources.ApplyResources(this.groupBoxDelegateConfigApi, "groupBoxDelegateConfigApi");
            this.groupBoxDelegateConfigApi.Name = "groupBoxDelegateConfigApi";
            this.groupBoxDelegateConfigApi.TabStop = false;
            // 
            // tableLayoutDelegateConfigApi
            // 
            resources.ApplyResources(this.tableLayoutDelegateConfigApi, "tableLayoutDelegateConfigApi");
            this.tableLayoutDelegateConfigApi.Controls.Add(this.lblMeetingIdForRetrieveDelegates, 0, 0);
            this.tableLayoutDelegateConfigApi.Controls.Add(this.textBoxMeetingIdForRetrieveDelegates, 1, 0);
            this.tableLayoutDelegateConfigApi.Controls.Add(this.btnRetrieveDelegates, 0, 1);
            this.tableLayoutDelegateConfigApi.Controls.Add(this.btnRetrieveSeatAssignmentForArea, 0, 2);
            this.tableLayoutDelegateConfigApi.Name = "tableLayoutDelegateConfigApi";
            // 
            // lblMeetingIdForRetrieveDelegates
            // 
            resources.ApplyResources(this.lblMeetingIdForRetrieveDelegates, "lblMeetingIdForRetrieveDelegates");
            this.lblMeetingIdForRetrieveDelegates.Name = "lblMeetingIdForRetrieveDelegates";
            // 
            // textBoxMeetingIdForRetrieveDelegates
            // 
            resources.ApplyResources(this.textBoxMeetingIdForRetrieveDelegates, "textBoxMeetingIdForRetrieveDelegates");
            this.textBoxMeetingIdForRetrieveDelegates.Name = "textBoxMeetingIdForRetrieveDelegates";
            // 
            // btnRetrieveDelegates
            // 
            resources.ApplyResources(this.btnRetrieveDelegates, "btnRetrieveDelegates");
            this.tableLayoutDelegateConfigApi.SetColumnSpan(this.btnRetrieveDelegates, 2);
            this.btnRetrieveDelegates.Name = "btnRetrieveDelegates";
            this.btnRetrieveDelegates.UseVisualStyleBackColor = true;
            this.btnRetrieveDelegates.Click += new System.EventHandler(this.btnRetrieveRegisteredDelegatesForMeeting_Click);
            // 
            // btnRetrieveSeatAssignmentForArea
            // 
            resources.ApplyResources(this.btnRetrieveSeatAssignmentForArea, "btnRetrieveSeatAssignmentForArea");
            this.tableLayoutDelegateConfigApi.SetColumnSpan(this.btnRetrieveSeatAssignmentForArea, 2);
            this.btnRetrieveSeatAssignmentForArea.Name = "btnRetrieveSeatAssignmentForArea";
            this.btnRetrieveSeatAssignmentForArea.UseVisualStyleBackColor = true;
            this.btnRetrieveSeatAssignmentForArea.Click += new System.EventHandler(this.btnRetrieveSeatAssignmentForArea_Click);
            // 
            // tabPageMeetingGroupConfigAPI
            // 
            this.tabPageMeetingGroupConfigAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.txtbxNewMeetigngrpDesc);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.lblMeetingGrupDescription);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.lblNewMeetingGroup);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.txtNewMeetingGroupTitle);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.btnRenameMeetingGroup);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.btnAddMeetingGroup);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.lblMeetingGroupIdExample);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.btnRetrieveMeetingGroupById);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.txtMeetingGroupById);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.lblMeetingGroupIds);
            this.tabPageMeetingGroupConfigAPI.Controls.Add(this.btnRetrieveMeetingGroup);
            resources.ApplyResources(this.tabPageMeetingGroupConfigAPI, "tabPageMeetingGroupConfigAPI");
            this.tabPageMeetingGroupConfigAPI.Name = "tabPageMeetingGroupConfigAPI";
            this.tabPageMeetingGroupConfigAPI.UseVisualStyleBackColor = true;
            // 
            // txtbxNewMeetigngrpDesc
            // 
            resources.ApplyResources(this.txtbxNewMeetigngrpDesc, "txtbxNewMeetigngrpDesc");
            this.txtbxNewMeetigngrpDesc.Name = "txtbxNewMeetigngrpDesc";
            // 
            // lblMeetingGrupDescription
            // 
            resources.ApplyResources(this.lblMeetingGrupDescription, "lblMeetingGrupDescription");
            this.lblMeetingGrupDescription.Name = "lblMeetingGrupDescription";
            // 
            // lblNewMeetingGroup
            // 
            resources.ApplyResources(this.lblNewMeetingGroup, "lblNewMeetingGroup");
            this.lblNewMeetingGroup.Name = "lblNewMeetingGroup";
            // 
            // txtNewMeetingGroupTitle
            // 
            resources.ApplyResources(this.txtNewMeetingGroupTitle, "txtNewMeetingGroupTitle");
            this.txtNewMeetingGroupTitle.Name = "txtNewMeetingGroupTitle";
            // 
            // btnRenameMeetingGroup
            // 
            resources.ApplyResources(this.btnRenameMeetingGroup, "btnRenameMeetingGroup");
            this.btnRenameMeetingGroup.Name = "btnRenameMeetingGroup";
            this.btnRenameMeetingGroup.UseVisualStyleBackColor = true;
            this.btnRenameMeetingGroup.Click += new System.EventHandler(this.btnRenameMeetingGroup_Click);
            // 
            // btnAddMeetingGroup
            // 
            resources.ApplyResources(this.btnAddMeetingGroup, "btnAddMeetingGroup");
            this.btnAddMeetingGroup.Name = "btnAddMeetingGroup";
            this.btnAddMeetingGroup.UseVisualStyleBackColor = true;
            this.btnAddMeetingGroup.Click += new System.EventHandler(this.btnAddMeetingGroup_Click);
            // 
            // lblMeetingGroupIdExample
            // 
            resources.ApplyResources(this.lblMeetingGroupIdExample, "lblMeetingGroupIdExample");
            this.lblMeetingGroupIdExample.Name = "lblMeetingGroupIdExample";
            // 
            // btnRetrieveMeetingGroupById
            // 
            resources.ApplyResources(this.btnRetrieveMeetingGroupById, "btnRetrieveMeetingGroupById");
            this.btnRetrieveMeetingGroupById.Name = "btnRetrieveMeetingGroupById";
            this.btnRetrieveMeetingGroupById.UseVisualStyleBackColor = true;
            this.btnRetrieveMeetingGroupById.Click += new System.EventHandler(this.btnRetrieveMeetingGroupById_Click);
			// 
			// txtMeetingGroupById
			// 
			resources.ApplyResources(this.txtMeetingGroupById, "txtMeetingGroupById");
			this.txtMeetingGroupById.Name = "txtMeetingGroupById";
			// 
			// lblMeetingGroupIds
			// 
			resources.ApplyResources(this.lblMeetingGroupIds, "lblMeetingGroupIds");
            this.lblMeetingGroupIds.Name = "lblMeetingGroupIds";
            // 
            // btnRetrieveMeetingGroup
            // 
            resources.ApplyResources(this.btnRetrieveMeetingGroup, "btnRetrieveMeetingGroup");
            this.btnRetrieveMeetingGroup.Name = "btnRetrieveMeetingGroup";
            this.btnRetrieveMeetingGroup.UseVisualStyleBackColor = true;
            this.btnRetrieveMeetingGroup.Click += new System.EventHandler(this.btnRetrieveMeetingGroup_Click);
            // 
            // tabSystemConfigAPI
            // 
            this.tabSystemConfigAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabSystemConfigAPI.Controls.Add(this.btnRetrieveWebStreamingLicense);
            resources.ApplyResources(this.tabSystemConfigAPI, "tabSystemConfigAPI");
            this.tabSystemConfigAPI.Name = "tabSystemConfigAPI";
            this.tabSystemConfigAPI.UseVisualStyleBackColor = true;
            // 
            // btnRetrieveWebStreamingLicense
            // 
            resources.ApplyResources(this.btnRetrieveWebStreamingLicense, "btnRetrieveWebStreamingLicense");
            this.btnRetrieveWebStreamingLicense.Name = "btnRetrieveWebStreamingLicense";
            this.btnRetrieveWebStreamingLicense.UseVisualStyleBackColor = true;
            this.btnRetrieveWebStreamingLicense.Click += new System.EventHandler(this.btnRetrieveWebStreamingLicense_Click);
            // 
            // tabPageVotingAPI
            // 
            this.tabPageVotingAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageVotingAPI.Controls.Add(this.groupBox6);
            this.tabPageVotingAPI.Controls.Add(this.groupBox5);
            this.tabPageVotingAPI.Controls.Add(this.btnRetrieveVoteTemplates);
            this.tabPageVotingAPI.Controls.Add(this.groupBox4);
            this.tabPageVotingAPI.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPageVotingAPI, "tabPageVotingAPI");
            this.tabPageVotingAPI.Name = "tabPageVotingAPI";
            this.tabPageVotingAPI.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxSnId);
            this.groupBox6.Controls.Add(this.lblSnId);
            this.groupBox6.Controls.Add(this.btnRetrieveVotingScript);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // textBoxSnId
            // 
            resources.ApplyResources(this.textBoxSnId, "textBoxSnId");
            this.textBoxSnId.Name = "textBoxSnId";
            // 
            // lblSnId
            // 
            resources.ApplyResources(this.lblSnId, "lblSnId");
            this.lblSnId.Name = "lblSnId";
            // 
            // btnRetrieveVotingScript
            // 
            resources.ApplyResources(this.btnRetrieveVotingScript, "btnRetrieveVotingScript");
            this.btnRetrieveVotingScript.Name = "btnRetrieveVotingScript";
            this.btnRetrieveVotingScript.UseVisualStyleBackColor = true;
            this.btnRetrieveVotingScript.Click += new System.EventHandler(this.btnRetrieveVotingScript_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnRetrieveVotesById);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.textBoxVoteId);
            this.groupBox5.Controls.Add(this.lblVoteId);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.textBoxVoteTemplateIds);
            this.groupBox5.Controls.Add(this.btnRetrieveVoteTemplatesById);
            this.groupBox5.Controls.Add(this.lblVoteTemplatedIds);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // btnRetrieveVotesById
            // 
            resources.ApplyResources(this.btnRetrieveVotesById, "btnRetrieveVotesById");
            this.btnRetrieveVotesById.Name = "btnRetrieveVotesById";
            this.btnRetrieveVotesById.UseVisualStyleBackColor = true;
            this.btnRetrieveVotesById.Click += new System.EventHandler(this.btnRetrieveVotesById_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxVoteId
            // 
            resources.ApplyResources(this.textBoxVoteId, "textBoxVoteId");
            this.textBoxVoteId.Name = "textBoxVoteId";
            // 
            // lblVoteId
            // 
            resources.ApplyResources(this.lblVoteId, "lblVoteId");
            this.lblVoteId.Name = "lblVoteId";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxVoteTemplateIds
            // 
            resources.ApplyResources(this.textBoxVoteTemplateIds, "textBoxVoteTemplateIds");
            this.textBoxVoteTemplateIds.Name = "textBoxVoteTemplateIds";
            // 
            // btnRetrieveVoteTemplatesById
            // 
            resources.ApplyResources(this.btnRetrieveVoteTemplatesById, "btnRetrieveVoteTemplatesById");
            this.btnRetrieveVoteTemplatesById.Name = "btnRetrieveVoteTemplatesById";
            this.btnRetrieveVoteTemplatesById.UseVisualStyleBackColor = true;
            this.btnRetrieveVoteTemplatesById.Click += new System.EventHandler(this.btnRetrieveVoteTemplatesById_Click);
            // 
            // lblVoteTemplatedIds
            // 
            resources.ApplyResources(this.lblVoteTemplatedIds, "lblVoteTemplatedIds");
            this.lblVoteTemplatedIds.Name = "lblVoteTemplatedIds";
            // 
            // btnRetrieveVoteTemplates
            // 
            resources.ApplyResources(this.btnRetrieveVoteTemplates, "btnRetrieveVoteTemplates");
            this.btnRetrieveVoteTemplates.Name = "btnRetrieveVoteTemplates";
            this.btnRetrieveVoteTemplates.UseVisualStyleBackColor = true;
            this.btnRetrieveVoteTemplates.Click += new System.EventHandler(this.btnRetrieveVoteTemplates_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.btnDeleteVotes);
            this.groupBox4.Controls.Add(this.textBoxVoteIds);
            this.groupBox4.Controls.Add(this.lblVoteIds);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnDeleteVotes
            // 
            resources.ApplyResources(this.btnDeleteVotes, "btnDeleteVotes");
            this.btnDeleteVotes.Name = "btnDeleteVotes";
            this.btnDeleteVotes.UseVisualStyleBackColor = true;
            this.btnDeleteVotes.Click += new System.EventHandler(this.btnDeleteVotes_Click);
            // 
            // textBoxVoteIds
            // 
            resources.ApplyResources(this.textBoxVoteIds, "textBoxVoteIds");
            this.textBoxVoteIds.Name = "textBoxVoteIds";
            // 
            // lblVoteIds
            // 
            resources.ApplyResources(this.lblVoteIds, "lblVoteIds");
            this.lblVoteIds.Name = "lblVoteIds";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCopyVoting);
            this.groupBox3.Controls.Add(this.lblOldvoting);
            this.groupBox3.Controls.Add(this.txtOldVotingId);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnCopyVoting
            // 
            resources.ApplyResources(this.btnCopyVoting, "btnCopyVoting");
            this.btnCopyVoting.Name = "btnCopyVoting";
            this.btnCopyVoting.UseVisualStyleBackColor = true;
            this.btnCopyVoting.Click += new System.EventHandler(this.btnCopyVoting_Click);
            // 
            // lblOldvoting
            // 
            resources.ApplyResources(this.lblOldvoting, "lblOldvoting");
            this.lblOldvoting.Name = "lblOldvoting";
            // 
            // txtOldVotingId
            // 
            resources.ApplyResources(this.txtOldVotingId, "txtOldVotingId");
            this.txtOldVotingId.Name = "txtOldVotingId";
            // 
            // tabPageSeatDataAPI
            // 
            this.tabPageSeatDataAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageSeatDataAPI.Controls.Add(this.grpConfigurenotebook);
            resources.ApplyResources(this.tabPageSeatDataAPI, "tabPageSeatDataAPI");
            this.tabPageSeatDataAPI.Name = "tabPageSeatDataAPI";
            this.tabPageSeatDataAPI.UseVisualStyleBackColor = true;
            // 
            // grpConfigurenotebook
            // 
            this.grpConfigurenotebook.Controls.Add(this.txtStationMicModeType);
            this.grpConfigurenotebook.Controls.Add(this.txtStationSeatId);
            this.grpConfigurenotebook.Controls.Add(this.lblstationMicpActMode);
            this.grpConfigurenotebook.Controls.Add(this.lblStationSeatId);
            this.grpConfigurenotebook.Controls.Add(this.BtnUpdateNotebook);
            resources.ApplyResources(this.grpConfigurenotebook, "grpConfigurenotebook");
            this.grpConfigurenotebook.Name = "grpConfigurenotebook";
            this.grpConfigurenotebook.TabStop = false;
            // 
            // txtStationMicModeType
            // 
            resources.ApplyResources(this.txtStationMicModeType, "txtStationMicModeType");
            this.txtStationMicModeType.Name = "txtStationMicModeType";
            // 
            // txtStationSeatId
            // 
            resources.ApplyResources(this.txtStationSeatId, "txtStationSeatId");
            this.txtStationSeatId.Name = "txtStationSeatId";
            // 
            // lblstationMicpActMode
            // 
            resources.ApplyResources(this.lblstationMicpActMode, "lblstationMicpActMode");
            this.lblstationMicpActMode.Name = "lblstationMicpActMode";
            // 
            // lblStationSeatId
            // 
            resources.ApplyResources(this.lblStationSeatId, "lblStationSeatId");
            this.lblStationSeatId.Name = "lblStationSeatId";
            // 
            // BtnUpdateNotebook
            // 
            resources.ApplyResources(this.BtnUpdateNotebook, "BtnUpdateNotebook");
            this.BtnUpdateNotebook.Name = "BtnUpdateNotebook";
            this.BtnUpdateNotebook.UseVisualStyleBackColor = true;
            this.BtnUpdateNotebook.Click += new System.EventHandler(this.BtnUpdateNotebook_Click);
            // 
            // tabPageControlAPI
            // 
            this.tabPageControlAPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageControlAPI.Controls.Add(this.tabControlAPI);
            resources.ApplyResources(this.tabPageControlAPI, "tabPageControlAPI");
            this.tabPageControlAPI.Name = "tabPageControlAPI";
            this.tabPageControlAPI.UseVisualStyleBackColor = true;
            // 
            // tabControlAPI
            // 
            resources.ApplyResources(this.tabControlAPI, "tabControlAPI");
            this.tabControlAPI.Controls.Add(this.tabPageMeetingControlAPI);
            this.tabControlAPI.Controls.Add(this.tabPageDiscussionControlAPI);
            this.tabControlAPI.Controls.Add(this.tabPageDiscussionSettings);
            this.tabControlAPI.Controls.Add(this.tabPageDiscussControlAPI);
            this.tabControlAPI.Controls.Add(this.tabPageVotingControlAPI);
            this.tabControlAPI.Controls.Add(this.tabPageSystemAPI);
            this.tabControlAPI.Name = "tabControlAPI";
            this.tabControlAPI.SelectedIndex = 0;
            this.tabControlAPI.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlAPI_Selected);
            // 
            // tabPageMeetingControlAPI
            // 
            this.tabPageMeetingControlAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageMeetingControlAPI.Controls.Add(this.groupBox11);
            this.tabPageMeetingControlAPI.Controls.Add(this.btnRetrieveDelegatesForActiveMeeting);
            this.tabPageMeetingControlAPI.Controls.Add(this.btnRetrieveActiveSessionById);
            this.tabPageMeetingControlAPI.Controls.Add(this.btnRetrieveActiveMeetingById);
            this.tabPageMeetingControlAPI.Controls.Add(this.groupBoxSession);
            this.tabPageMeetingControlAPI.Controls.Add(this.groupBoxRunMeeting);
            resources.ApplyResources(this.tabPageMeetingControlAPI, "tabPageMeetingControlAPI");
            this.tabPageMeetingControlAPI.Name = "tabPageMeetingControlAPI";
            this.tabPageMeetingControlAPI.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnInsertCard);
            this.groupBox11.Controls.Add(this.txtCardCode);
            this.groupBox11.Controls.Add(this.txtUnitId);
            this.groupBox11.Controls.Add(this.label8);
            this.groupBox11.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // btnInsertCard
            // 
            resources.ApplyResources(this.btnInsertCard, "btnInsertCard");
            this.btnInsertCard.Name = "btnInsertCard";
            this.btnInsertCard.UseVisualStyleBackColor = true;
            this.btnInsertCard.Click += new System.EventHandler(this.btnInsertCard_Click);
            // 
            // txtCardCode
            // 
            resources.ApplyResources(this.txtCardCode, "txtCardCode");
            this.txtCardCode.Name = "txtCardCode";
            // 
            // txtUnitId
            // 
            resources.ApplyResources(this.txtUnitId, "txtUnitId");
            this.txtUnitId.Name = "txtUnitId";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btnRetrieveDelegatesForActiveMeeting
            // 
            resources.ApplyResources(this.btnRetrieveDelegatesForActiveMeeting, "btnRetrieveDelegatesForActiveMeeting");
            this.btnRetrieveDelegatesForActiveMeeting.Name = "btnRetrieveDelegatesForActiveMeeting";
            this.btnRetrieveDelegatesForActiveMeeting.UseVisualStyleBackColor = true;
            this.btnRetrieveDelegatesForActiveMeeting.Click += new System.EventHandler(this.btnRetrieveDelegatesForActiveMeeting_Click);
            // 
            // btnRetrieveActiveSessionById
            // 
            resources.ApplyResources(this.btnRetrieveActiveSessionById, "btnRetrieveActiveSessionById");
            this.btnRetrieveActiveSessionById.Name = "btnRetrieveActiveSessionById";
            this.btnRetrieveActiveSessionById.UseVisualStyleBackColor = true;
            this.btnRetrieveActiveSessionById.Click += new System.EventHandler(this.btnRetrieveActiveSessionById_Click);
            // 
            // btnRetrieveActiveMeetingById
            // 
            resources.ApplyResources(this.btnRetrieveActiveMeetingById, "btnRetrieveActiveMeetingById");
            this.btnRetrieveActiveMeetingById.Name = "btnRetrieveActiveMeetingById";
            this.btnRetrieveActiveMeetingById.UseVisualStyleBackColor = true;
            this.btnRetrieveActiveMeetingById.Click += new System.EventHandler(this.btnRetrieveActiveMeetingById_Click);
            // 
            // groupBoxSession
            // 
            this.groupBoxSession.Controls.Add(this.tableLayoutSession);
            resources.ApplyResources(this.groupBoxSession, "groupBoxSession");
            this.groupBoxSession.Name = "groupBoxSession";
            this.groupBoxSession.TabStop = false;
            // 
            // tableLayoutSession
            // 
            resources.ApplyResources(this.tableLayoutSession, "tableLayoutSession");
            this.tableLayoutSession.Controls.Add(this.lblSessionId, 0, 0);
            this.tableLayoutSession.Controls.Add(this.btnStopSessionById, 0, 2);
            this.tableLayoutSession.Controls.Add(this.textboxSessionId, 1, 0);
            this.tableLayoutSession.Controls.Add(this.btnStartSessionById, 0, 1);
            this.tableLayoutSession.Name = "tableLayoutSession";
            // 
            // lblSessionId
            // 
            resources.ApplyResources(this.lblSessionId, "lblSessionId");
            this.lblSessionId.Name = "lblSessionId";
            // 
            // btnStopSessionById
            // 
            resources.ApplyResources(this.btnStopSessionById, "btnStopSessionById");
            this.tableLayoutSession.SetColumnSpan(this.btnStopSessionById, 2);
            this.btnStopSessionById.Name = "btnStopSessionById";
            this.btnStopSessionById.UseVisualStyleBackColor = true;
            this.btnStopSessionById.Click += new System.EventHandler(this.btnStopSessionById_Click);
            // 
            // textboxSessionId
            // 
            resources.ApplyResources(this.textboxSessionId, "textboxSessionId");
            this.textboxSessionId.Name = "textboxSessionId";
            // 
            // btnStartSessionById
            // 
            resources.ApplyResources(this.btnStartSessionById, "btnStartSessionById");
            this.tableLayoutSession.SetColumnSpan(this.btnStartSessionById, 2);
            this.btnStartSessionById.Name = "btnStartSessionById";
            this.btnStartSessionById.UseVisualStyleBackColor = true;
            this.btnStartSessionById.Click += new System.EventHandler(this.btnStartSessionById_Click);
            // 
            // groupBoxRunMeeting
            // 
            this.groupBoxRunMeeting.Controls.Add(this.tableLayoutMeetingControl);
            resources.ApplyResources(this.groupBoxRunMeeting, "groupBoxRunMeeting");
            this.groupBoxRunMeeting.Name = "groupBoxRunMeeting";
            this.groupBoxRunMeeting.TabStop = false;
            // 
            // tableLayoutMeetingControl
            // 
            resources.ApplyResources(this.tableLayoutMeetingControl, "tableLayoutMeetingControl");
            this.tableLayoutMeetingControl.Controls.Add(this.textBoxMeetingId, 1, 0);
            this.tableLayoutMeetingControl.Controls.Add(this.lblMeetingId, 0, 0);
            this.tableLayoutMeetingControl.Controls.Add(this.btnStartMeeting, 0, 1);
            this.tableLayoutMeetingControl.Controls.Add(this.btnStopMeeting, 0, 2);
            this.tableLayoutMeetingControl.Name = "tableLayoutMeetingControl";
            // 
            // textBoxMeetingId
            // 
            resources.ApplyResources(this.textBoxMeetingId, "textBoxMeetingId");
            this.textBoxMeetingId.Name = "textBoxMeetingId";
            // 
            // lblMeetingId
            // 
            resources.ApplyResources(this.lblMeetingId, "lblMeetingId");
            this.lblMeetingId.Name = "lblMeetingId";
            // 
            // btnStartMeeting
            // 
            resources.ApplyResources(this.btnStartMeeting, "btnStartMeeting");
            this.tableLayoutMeetingControl.SetColumnSpan(this.btnStartMeeting, 2);
            this.btnStartMeeting.Name = "btnStartMeeting";
            this.btnStartMeeting.UseVisualStyleBackColor = true;
            this.btnStartMeeting.Click += new System.EventHandler(this.btnStartMeeting_Click);
            // 
            // btnStopMeeting
            // 
            resources.ApplyResources(this.btnStopMeeting, "btnStopMeeting");
            this.tableLayoutMeetingControl.SetColumnSpan(this.btnStopMeeting, 2);
            this.btnStopMeeting.Name = "btnStopMeeting";
            this.btnStopMeeting.UseVisualStyleBackColor = true;
            this.btnStopMeeting.Click += new System.EventHandler(this.btnStopMeeting_Click);
            // 
            // tabPageDiscussionControlAPI
            // 
            this.tabPageDiscussionControlAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageDiscussionControlAPI.Controls.Add(this.btnRemoveAllRequests);
            this.tabPageDiscussionControlAPI.Controls.Add(this.btnCancelAll);
            this.tabPageDiscussionControlAPI.Controls.Add(this.groupBoxReplaceRTS);
            this.tabPageDiscussionControlAPI.Controls.Add(this.groupBoxInsertRTS);
            this.tabPageDiscussionControlAPI.Controls.Add(this.groupBoxDiscussion);
            resources.ApplyResources(this.tabPageDiscussionControlAPI, "tabPageDiscussionControlAPI");
            this.tabPageDiscussionControlAPI.Name = "tabPageDiscussionControlAPI";
            this.tabPageDiscussionControlAPI.UseVisualStyleBackColor = true;
            // 
            // btnRemoveAllRequests
            // 
            resources.ApplyResources(this.btnRemoveAllRequests, "btnRemoveAllRequests");
            this.btnRemoveAllRequests.Name = "btnRemoveAllRequests";
            this.btnRemoveAllRequests.UseVisualStyleBackColor = true;
            this.btnRemoveAllRequests.Click += new System.EventHandler(this.btnRemoveAllRequests_Click);
            // 
            // btnCancelAll
            // 
            resources.ApplyResources(this.btnCancelAll, "btnCancelAll");
            this.btnCancelAll.Name = "btnCancelAll";
            this.btnCancelAll.UseVisualStyleBackColor = true;
            this.btnCancelAll.Click += new System.EventHandler(this.btnCancelAll_Click);
            // 
            // groupBoxReplaceRTS
            // 
            this.groupBoxReplaceRTS.Controls.Add(this.tableLayoutReplaceByParticipantId);
            resources.ApplyResources(this.groupBoxReplaceRTS, "groupBoxReplaceRTS");
            this.groupBoxReplaceRTS.Name = "groupBoxReplaceRTS";
            this.groupBoxReplaceRTS.TabStop = false;
            // 
            // tableLayoutReplaceByParticipantId
            // 
            resources.ApplyResources(this.tableLayoutReplaceByParticipantId, "tableLayoutReplaceByParticipantId");
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.btnReplaceRequestToSpeak, 0, 4);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.textBoxRequestingSeatId, 1, 3);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.textBoxRequestingDelegateId, 1, 1);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.textBoxWithSeatId, 1, 2);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.lblSeatId, 0, 3);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.lblWithSeatId, 0, 2);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.textBoxWithDelegateId, 1, 0);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.lblWithDelegateId, 0, 0);
            this.tableLayoutReplaceByParticipantId.Controls.Add(this.lblDelegateId, 0, 1);
            this.tableLayoutReplaceByParticipantId.Name = "tableLayoutReplaceByParticipantId";
            // 
            // btnReplaceRequestToSpeak
            // 
            resources.ApplyResources(this.btnReplaceRequestToSpeak, "btnReplaceRequestToSpeak");
            this.tableLayoutReplaceByParticipantId.SetColumnSpan(this.btnReplaceRequestToSpeak, 2);
            this.btnReplaceRequestToSpeak.Name = "btnReplaceRequestToSpeak";
            this.btnReplaceRequestToSpeak.UseVisualStyleBackColor = true;
            this.btnReplaceRequestToSpeak.Click += new System.EventHandler(this.btnReplaceRequestToSpeak_Click);
            // 
            // textBoxRequestingSeatId
            // 
            resources.ApplyResources(this.textBoxRequestingSeatId, "textBoxRequestingSeatId");
            this.textBoxRequestingSeatId.Name = "textBoxRequestingSeatId";
            // 
            // textBoxRequestingDelegateId
            // 
            resources.ApplyResources(this.textBoxRequestingDelegateId, "textBoxRequestingDelegateId");
            this.textBoxRequestingDelegateId.Name = "textBoxRequestingDelegateId";
            // 
            // textBoxWithSeatId
            // 
            resources.ApplyResources(this.textBoxWithSeatId, "textBoxWithSeatId");
            this.textBoxWithSeatId.Name = "textBoxWithSeatId";
            // 
            // lblSeatId
            // 
            resources.ApplyResources(this.lblSeatId, "lblSeatId");
            this.lblSeatId.Name = "lblSeatId";
            // 
            // lblWithSeatId
            // 
            resources.ApplyResources(this.lblWithSeatId, "lblWithSeatId");
            this.lblWithSeatId.Name = "lblWithSeatId";
            // 
            // textBoxWithDelegateId
            // 
            resources.ApplyResources(this.textBoxWithDelegateId, "textBoxWithDelegateId");
            this.textBoxWithDelegateId.Name = "textBoxWithDelegateId";
            // 
            // lblWithDelegateId
            // 
            resources.ApplyResources(this.lblWithDelegateId, "lblWithDelegateId");
            this.lblWithDelegateId.Name = "lblWithDelegateId";
            // 
            // lblDelegateId
            // 
            resources.ApplyResources(this.lblDelegateId, "lblDelegateId");
            this.lblDelegateId.Name = "lblDelegateId";
            // 
            // groupBoxInsertRTS
            // 
            this.groupBoxInsertRTS.Controls.Add(this.tableLayoutInsertRTSByParticipantId);
            resources.ApplyResources(this.groupBoxInsertRTS, "groupBoxInsertRTS");
            this.groupBoxInsertRTS.Name = "groupBoxInsertRTS";
            this.groupBoxInsertRTS.TabStop = false;
            // 
            // tableLayoutInsertRTSByParticipantId
            // 
            resources.ApplyResources(this.tableLayoutInsertRTSByParticipantId, "tableLayoutInsertRTSByParticipantId");
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.textBoxOldSeatId, 1, 3);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.lblNewDelegateId, 0, 0);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.textBoxNewSeatId, 1, 2);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.textBoxOldDelegateId, 1, 1);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.lblOldDelegateId, 0, 1);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.lblOldSeatId, 0, 3);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.textBoxNewDelegateId, 1, 0);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.lblNewSeatId, 0, 2);
            this.tableLayoutInsertRTSByParticipantId.Controls.Add(this.btnInsertRequestToSpeak, 0, 4);
            this.tableLayoutInsertRTSByParticipantId.Name = "tableLayoutInsertRTSByParticipantId";
            // 
            // textBoxOldSeatId
            // 
            resources.ApplyResources(this.textBoxOldSeatId, "textBoxOldSeatId");
            this.textBoxOldSeatId.Name = "textBoxOldSeatId";
            // 
            // lblNewDelegateId
            // 
            resources.ApplyResources(this.lblNewDelegateId, "lblNewDelegateId");
            this.lblNewDelegateId.Name = "lblNewDelegateId";
            // 
            // textBoxNewSeatId
            // 
            resources.ApplyResources(this.textBoxNewSeatId, "textBoxNewSeatId");
            this.textBoxNewSeatId.Name = "textBoxNewSeatId";
            // 
            // textBoxOldDelegateId
            // 
            resources.ApplyResources(this.textBoxOldDelegateId, "textBoxOldDelegateId");
            this.textBoxOldDelegateId.Name = "textBoxOldDelegateId";
            // 
            // lblOldDelegateId
            // 
            resources.ApplyResources(this.lblOldDelegateId, "lblOldDelegateId");
            this.lblOldDelegateId.Name = "lblOldDelegateId";
            // 
            // lblOldSeatId
            // 
            resources.ApplyResources(this.lblOldSeatId, "lblOldSeatId");
            this.lblOldSeatId.Name = "lblOldSeatId";
            // 
            // textBoxNewDelegateId
            // 
            resources.ApplyResources(this.textBoxNewDelegateId, "textBoxNewDelegateId");
            this.textBoxNewDelegateId.Name = "textBoxNewDelegateId";
            // 
            // lblNewSeatId
            // 
            resources.ApplyResources(this.lblNewSeatId, "lblNewSeatId");
            this.lblNewSeatId.Name = "lblNewSeatId";
            // 
            // btnInsertRequestToSpeak
            // 
            resources.ApplyResources(this.btnInsertRequestToSpeak, "btnInsertRequestToSpeak");
            this.tableLayoutInsertRTSByParticipantId.SetColumnSpan(this.btnInsertRequestToSpeak, 2);
            this.btnInsertRequestToSpeak.Name = "btnInsertRequestToSpeak";
            this.btnInsertRequestToSpeak.UseVisualStyleBackColor = true;
            this.btnInsertRequestToSpeak.Click += new System.EventHandler(this.btnInsertRequestToSpeak_Click);
			// 
			// groupBoxDiscussion
			// 
			this.groupBoxDiscussion.Controls.Add(this.tableLayoutDiscussionControl);
            resources.ApplyResources(this.groupBoxDiscussion, "groupBoxDiscussion");
            this.groupBoxDiscussion.Name = "groupBoxDiscussion";
            this.groupBoxDiscussion.TabStop = false;
            // 
            // tableLayoutDiscussionControl
            // 
            resources.ApplyResources(this.tableLayoutDiscussionControl, "tableLayoutDiscussionControl");
            this.tableLayoutDiscussionControl.Controls.Add(this.textBoxSeatId, 1, 1);
            this.tableLayoutDiscussionControl.Controls.Add(this.lblSelectDelegate, 0, 0);
            this.tableLayoutDiscussionControl.Controls.Add(this.textBoxDelegateId, 1, 0);
            this.tableLayoutDiscussionControl.Controls.Add(this.lblSeatIds, 0, 1);
            this.tableLayoutDiscussionControl.Controls.Add(this.btnStartSpeaking, 0, 2);
            this.tableLayoutDiscussionControl.Controls.Add(this.btnStopSpeaking, 0, 3);
            this.tableLayoutDiscussionControl.Controls.Add(this.btnAppendRequestToSpeak, 0, 4);
            this.tableLayoutDiscussionControl.Controls.Add(this.btnRemoveRequestToRespond, 0, 6);
            this.tableLayoutDiscussionControl.Controls.Add(this.btnRemoveRequestToSpeak, 0, 5);
            this.tableLayoutDiscussionControl.Controls.Add(this.btnShift, 0, 7);
            this.tableLayoutDiscussionControl.Controls.Add(this.btnCancelSpeaking, 0, 9);
            this.tableLayoutDiscussionControl.Name = "tableLayoutDiscussionControl";
            // 
            // textBoxSeatId
            // 
            resources.ApplyResources(this.textBoxSeatId, "textBoxSeatId");
            this.textBoxSeatId.Name = "textBoxSeatId";
            // 
            // lblSelectDelegate
            // 
            resources.ApplyResources(this.lblSelectDelegate, "lblSelectDelegate");
            this.lblSelectDelegate.Name = "lblSelectDelegate";
            // 
            // textBoxDelegateId
            // 
            resources.ApplyResources(this.textBoxDelegateId, "textBoxDelegateId");
            this.textBoxDelegateId.Name = "textBoxDelegateId";
            // 
            // lblSeatIds
            // 
            resources.ApplyResources(this.lblSeatIds, "lblSeatIds");
            this.lblSeatIds.Name = "lblSeatIds";
            // 
            // btnStartSpeaking
            // 
            resources.ApplyResources(this.btnStartSpeaking, "btnStartSpeaking");
            this.tableLayoutDiscussionControl.SetColumnSpan(this.btnStartSpeaking, 2);
            this.btnStartSpeaking.Name = "btnStartSpeaking";
            this.btnStartSpeaking.UseVisualStyleBackColor = true;
            this.btnStartSpeaking.Click += new System.EventHandler(this.btnSpeakNow_Click);
            // 
            // btnStopSpeaking
            // 
            resources.ApplyResources(this.btnStopSpeaking, "btnStopSpeaking");
            this.tableLayoutDiscussionControl.SetColumnSpan(this.btnStopSpeaking, 2);
            this.btnStopSpeaking.Name = "btnStopSpeaking";
            this.btnStopSpeaking.UseVisualStyleBackColor = true;
            this.btnStopSpeaking.Click += new System.EventHandler(this.btnStopSpeaking_Click);
            // 
            // btnAppendRequestToSpeak
            // 
            resources.ApplyResources(this.btnAppendRequestToSpeak, "btnAppendRequestToSpeak");
            this.tableLayoutDiscussionControl.SetColumnSpan(this.btnAppendRequestToSpeak, 2);
            this.btnAppendRequestToSpeak.Name = "btnAppendRequestToSpeak";
            this.btnAppendRequestToSpeak.UseVisualStyleBackColor = true;
            this.btnAppendRequestToSpeak.Click += new System.EventHandler(this.btnAppendRequestToSpeak_Click);
            // 
            // btnRemoveRequestToRespond
            // 
            resources.ApplyResources(this.btnRemoveRequestToRespond, "btnRemoveRequestToRespond");
            this.tableLayoutDiscussionControl.SetColumnSpan(this.btnRemoveRequestToRespond, 2);
            this.btnRemoveRequestToRespond.Name = "btnRemoveRequestToRespond";
            this.btnRemoveRequestToRespond.UseVisualStyleBackColor = true;
            this.btnRemoveRequestToRespond.Click += new System.EventHandler(this.btnRemoveRequestToRespond_Click);
            // 
            // btnRemoveRequestToSpeak
            // 
            resources.ApplyResources(this.btnRemoveRequestToSpeak, "btnRemoveRequestToSpeak");
            this.tableLayoutDiscussionControl.SetColumnSpan(this.btnRemoveRequestToSpeak, 2);
            this.btnRemoveRequestToSpeak.Name = "btnRemoveRequestToSpeak";
            this.btnRemoveRequestToSpeak.UseVisualStyleBackColor = true;
            this.btnRemoveRequestToSpeak.Click += new System.EventHandler(this.btnRemoveRequestToSpeak_Click);
            // 
            // btnShift
            // 
            resources.ApplyResources(this.btnShift, "btnShift");
            this.tableLayoutDiscussionControl.SetColumnSpan(this.btnShift, 2);
            this.btnShift.Name = "btnShift";
            this.btnShift.UseVisualStyleBackColor = true;
            this.btnShift.Click += new System.EventHandler(this.btnShift_Click);
			// 
			// btnCancelSpeaking
			// 
			resources.ApplyResources(this.btnCancelSpeaking, "btnCancelSpeaking");
            this.tableLayoutDiscussionControl.SetColumnSpan(this.btnCancelSpeaking, 2);
            this.btnCancelSpeaking.Name = "btnCancelSpeaking";
            this.btnCancelSpeaking.UseVisualStyleBackColor = true;
            this.btnCancelSpeaking.Click += new System.EventHandler(this.btnCancelSpeaking_Click);
            // 
            // tabPageDiscussionSettings
            // 
            this.tabPageDiscussionSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageDiscussionSettings.Controls.Add(this.groupBox7);
            this.tabPageDiscussionSettings.Controls.Add(this.groupBoxDiscussionSettings);
            resources.ApplyResources(this.tabPageDiscussionSettings, "tabPageDiscussionSettings");
            this.tabPageDiscussionSettings.Name = "tabPageDiscussionSettings";
            this.tabPageDiscussionSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableLayoutPanel5);
            this.groupBox7.Controls.Add(this.btnNrOfActivePrios);
            this.groupBox7.Controls.Add(this.btnSetExternalPrio);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.lblPrioSeatId, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtbxSeatid, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblParticipantId, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtbxParticipantId, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.checkBox1, 1, 2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // lblPrioSeatId
            // 
            resources.ApplyResources(this.lblPrioSeatId, "lblPrioSeatId");
            this.lblPrioSeatId.Name = "lblPrioSeatId";
            // 
            // txtbxSeatid
            // 
            resources.ApplyResources(this.txtbxSeatid, "txtbxSeatid");
            this.txtbxSeatid.Name = "txtbxSeatid";
            // 
            // lblParticipantId
            // 
            resources.ApplyResources(this.lblParticipantId, "lblParticipantId");
            this.lblParticipantId.Name = "lblParticipantId";
            // 
            // txtbxParticipantId
            // 
            resources.ApplyResources(this.txtbxParticipantId, "txtbxParticipantId");
            this.txtbxParticipantId.Name = "txtbxParticipantId";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btnNrOfActivePrios
            // 
            resources.ApplyResources(this.btnNrOfActivePrios, "btnNrOfActivePrios");
            this.btnNrOfActivePrios.Name = "btnNrOfActivePrios";
            this.btnNrOfActivePrios.UseVisualStyleBackColor = true;
            this.btnNrOfActivePrios.Click += new System.EventHandler(this.btnNrOfActivePrios_Click);
            // 
            // btnSetExternalPrio
            // 
            resources.ApplyResources(this.btnSetExternalPrio, "btnSetExternalPrio");
            this.btnSetExternalPrio.Name = "btnSetExternalPrio";
            this.btnSetExternalPrio.UseVisualStyleBackColor = true;
            this.btnSetExternalPrio.Click += new System.EventHandler(this.btnSetExternalPrio_Click);
            // 
            // groupBoxDiscussionSettings
            // 
            this.groupBoxDiscussionSettings.Controls.Add(this.tableLayoutSettings);
            this.groupBoxDiscussionSettings.Controls.Add(this.btnRetrieveDiscussionSettings);
            this.groupBoxDiscussionSettings.Controls.Add(this.tableLayoutDiscussionSettings);
            this.groupBoxDiscussionSettings.Controls.Add(this.btnSetDiscussionSettings);
            resources.ApplyResources(this.groupBoxDiscussionSettings, "groupBoxDiscussionSettings");
            this.groupBoxDiscussionSettings.Name = "groupBoxDiscussionSettings";
            this.groupBoxDiscussionSettings.TabStop = false;
            // 
            // tableLayoutSettings
            // 
            resources.ApplyResources(this.tableLayoutSettings, "tableLayoutSettings");
            this.tableLayoutSettings.Controls.Add(this.lblactiveMicrosCount, 0, 0);
            this.tableLayoutSettings.Controls.Add(this.lblmaxRequestsCount, 0, 1);
            this.tableLayoutSettings.Controls.Add(this.lblmicroControlMode, 0, 2);
            this.tableLayoutSettings.Controls.Add(this.lblpriorityTone, 0, 3);
            this.tableLayoutSettings.Controls.Add(this.txtBoxActiveMicrosCount, 1, 0);
            this.tableLayoutSettings.Controls.Add(this.txtBoxMaxRequestsCount, 1, 1);
            this.tableLayoutSettings.Controls.Add(this.txtBoxMicroControlMode, 1, 2);
            this.tableLayoutSettings.Controls.Add(this.txtBoxPriorityTone, 1, 3);
            this.tableLayoutSettings.Controls.Add(this.lblMaxResRequest, 0, 4);
            this.tableLayoutSettings.Controls.Add(this.textBoxMaxRespRequest, 1, 4);
            this.tableLayoutSettings.Name = "tableLayoutSettings";
            // 
            // lblactiveMicrosCount
            // 
            resources.ApplyResources(this.lblactiveMicrosCount, "lblactiveMicrosCount");
            this.lblactiveMicrosCount.Name = "lblactiveMicrosCount";
            // 
            // lblmaxRequestsCount
            // 
            resources.ApplyResources(this.lblmaxRequestsCount, "lblmaxRequestsCount");
            this.lblmaxRequestsCount.Name = "lblmaxRequestsCount";
            // 
            // lblmicroControlMode
            // 
            resources.ApplyResources(this.lblmicroControlMode, "lblmicroControlMode");
            this.lblmicroControlMode.Name = "lblmicroControlMode";
            // 
            // lblpriorityTone
            // 
            resources.ApplyResources(this.lblpriorityTone, "lblpriorityTone");
            this.lblpriorityTone.Name = "lblpriorityTone";
            // 
            // txtBoxActiveMicrosCount
            // 
            resources.ApplyResources(this.txtBoxActiveMicrosCount, "txtBoxActiveMicrosCount");
            this.txtBoxActiveMicrosCount.Name = "txtBoxActiveMicrosCount";
            // 
            // txtBoxMaxRequestsCount
            // 
            resources.ApplyResources(this.txtBoxMaxRequestsCount, "txtBoxMaxRequestsCount");
            this.txtBoxMaxRequestsCount.Name = "txtBoxMaxRequestsCount";
            // 
            // txtBoxMicroControlMode
            // 
            resources.ApplyResources(this.txtBoxMicroControlMode, "txtBoxMicroControlMode");
            this.txtBoxMicroControlMode.Name = "txtBoxMicroControlMode";
            // 
            // txtBoxPriorityTone
            // 
            resources.ApplyResources(this.txtBoxPriorityTone, "txtBoxPriorityTone");
            this.txtBoxPriorityTone.Name = "txtBoxPriorityTone";
            // 
            // lblMaxResRequest
            // 
            resources.ApplyResources(this.lblMaxResRequest, "lblMaxResRequest");
            this.lblMaxResRequest.Name = "lblMaxResRequest";
            // 
            // textBoxMaxRespRequest
            // 
            resources.ApplyResources(this.textBoxMaxRespRequest, "textBoxMaxRespRequest");
            this.textBoxMaxRespRequest.Name = "textBoxMaxRespRequest";
            // 
            // btnRetrieveDiscussionSettings
            // 
            resources.ApplyResources(this.btnRetrieveDiscussionSettings, "btnRetrieveDiscussionSettings");
            this.btnRetrieveDiscussionSettings.Name = "btnRetrieveDiscussionSettings";
            this.btnRetrieveDiscussionSettings.UseVisualStyleBackColor = true;
            this.btnRetrieveDiscussionSettings.Click += new System.EventHandler(this.btnRetrieveDiscussionSettings_Click);
            // 
            // tableLayoutDiscussionSettings
            // 
            resources.ApplyResources(this.tableLayoutDiscussionSettings, "tableLayoutDiscussionSettings");
            this.tableLayoutDiscussionSettings.Controls.Add(this.chkBoxCancelAllOnChairmanPriority, 0, 4);
            this.tableLayoutDiscussionSettings.Controls.Add(this.chkBoxAmbientMicroControl, 0, 3);
            this.tableLayoutDiscussionSettings.Controls.Add(this.chkBoxAutomaticMicroOff, 0, 2);
            this.tableLayoutDiscussionSettings.Controls.Add(this.chkBoxParticipantCanSwitchMicroOff, 0, 1);
            this.tableLayoutDiscussionSettings.Controls.Add(this.chkBoxSwitchMicrosOffAfterShift, 0, 5);
            this.tableLayoutDiscussionSettings.Controls.Add(this.chkBoxParticipantCanCancelRequest, 0, 0);
            this.tableLayoutDiscussionSettings.Name = "tableLayoutDiscussionSettings";
            // 
            // chkBoxCancelAllOnChairmanPriority
            // 
            resources.ApplyResources(this.chkBoxCancelAllOnChairmanPriority, "chkBoxCancelAllOnChairmanPriority");
            this.chkBoxCancelAllOnChairmanPriority.Name = "chkBoxCancelAllOnChairmanPriority";
            this.chkBoxCancelAllOnChairmanPriority.UseVisualStyleBackColor = true;
            // 
            // chkBoxAmbientMicroControl
            // 
            resources.ApplyResources(this.chkBoxAmbientMicroControl, "chkBoxAmbientMicroControl");
            this.chkBoxAmbientMicroControl.Checked = true;
            this.chkBoxAmbientMicroControl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxAmbientMicroControl.Name = "chkBoxAmbientMicroControl";
            this.chkBoxAmbientMicroControl.UseVisualStyleBackColor = true;
            // 
            // chkBoxAutomaticMicroOff
            // 
            resources.ApplyResources(this.chkBoxAutomaticMicroOff, "chkBoxAutomaticMicroOff");
            this.chkBoxAutomaticMicroOff.Name = "chkBoxAutomaticMicroOff";
            this.chkBoxAutomaticMicroOff.UseVisualStyleBackColor = true;
            // 
            // chkBoxParticipantCanSwitchMicroOff
            // 
            resources.ApplyResources(this.chkBoxParticipantCanSwitchMicroOff, "chkBoxParticipantCanSwitchMicroOff");
            this.chkBoxParticipantCanSwitchMicroOff.Checked = true;
            this.chkBoxParticipantCanSwitchMicroOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxParticipantCanSwitchMicroOff.Name = "chkBoxParticipantCanSwitchMicroOff";
            this.chkBoxParticipantCanSwitchMicroOff.UseVisualStyleBackColor = true;
            // 
            // chkBoxSwitchMicrosOffAfterShift
            // 
            resources.ApplyResources(this.chkBoxSwitchMicrosOffAfterShift, "chkBoxSwitchMicrosOffAfterShift");
            this.chkBoxSwitchMicrosOffAfterShift.Name = "chkBoxSwitchMicrosOffAfterShift";
            this.chkBoxSwitchMicrosOffAfterShift.UseVisualStyleBackColor = true;
            // 
            // chkBoxParticipantCanCancelRequest
            // 
            resources.ApplyResources(this.chkBoxParticipantCanCancelRequest, "chkBoxParticipantCanCancelRequest");
            this.chkBoxParticipantCanCancelRequest.Checked = true;
            this.chkBoxParticipantCanCancelRequest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxParticipantCanCancelRequest.Name = "chkBoxParticipantCanCancelRequest";
            this.chkBoxParticipantCanCancelRequest.UseVisualStyleBackColor = true;
            // 
            // btnSetDiscussionSettings
            // 
            resources.ApplyResources(this.btnSetDiscussionSettings, "btnSetDiscussionSettings");
            this.btnSetDiscussionSettings.Name = "btnSetDiscussionSettings";
            this.btnSetDiscussionSettings.UseVisualStyleBackColor = true;
            this.btnSetDiscussionSettings.Click += new System.EventHandler(this.btnSetDiscussionSettings_Click);
            // 
            // tabPageDiscussControlAPI
            // 
            this.tabPageDiscussControlAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageDiscussControlAPI.Controls.Add(this.btnRetrieveMicrophoneStatus);
            this.tabPageDiscussControlAPI.Controls.Add(this.btnRetrieveGroupTimers);
            this.tabPageDiscussControlAPI.Controls.Add(this.btnRetrieveSpeakerList);
            this.tabPageDiscussControlAPI.Controls.Add(this.btnRetrieveNotebookersList);
            this.tabPageDiscussControlAPI.Controls.Add(this.btnRetrieveRespondList);
            this.tabPageDiscussControlAPI.Controls.Add(this.btnRetrieveRequestToSpeakList);
            this.tabPageDiscussControlAPI.Controls.Add(this.btnRetrieveRequestToRespondList);
            resources.ApplyResources(this.tabPageDiscussControlAPI, "tabPageDiscussControlAPI");
            this.tabPageDiscussControlAPI.Name = "tabPageDiscussControlAPI";
            this.tabPageDiscussControlAPI.UseVisualStyleBackColor = true;
            // 
            // btnRetrieveMicrophoneStatus
            // 
            resources.ApplyResources(this.btnRetrieveMicrophoneStatus, "btnRetrieveMicrophoneStatus");
            this.btnRetrieveMicrophoneStatus.Name = "btnRetrieveMicrophoneStatus";
            this.btnRetrieveMicrophoneStatus.UseVisualStyleBackColor = true;
            this.btnRetrieveMicrophoneStatus.Click += new System.EventHandler(this.btnRetrieveMicrophoneStatus_Click);
            // 
            // btnRetrieveGroupTimers
            // 
            resources.ApplyResources(this.btnRetrieveGroupTimers, "btnRetrieveGroupTimers");
            this.btnRetrieveGroupTimers.Name = "btnRetrieveGroupTimers";
            this.btnRetrieveGroupTimers.UseVisualStyleBackColor = true;
            this.btnRetrieveGroupTimers.Click += new System.EventHandler(this.btnRetrieveGroupTimers_Click);
            // 
            // btnRetrieveSpeakerList
            // 
            resources.ApplyResources(this.btnRetrieveSpeakerList, "btnRetrieveSpeakerList");
            this.btnRetrieveSpeakerList.Name = "btnRetrieveSpeakerList";
            this.btnRetrieveSpeakerList.UseVisualStyleBackColor = true;
            this.btnRetrieveSpeakerList.Click += new System.EventHandler(this.btnRetrieveSpeakerList_Click);
            // 
            // btnRetrieveNotebookersList
            // 
            resources.ApplyResources(this.btnRetrieveNotebookersList, "btnRetrieveNotebookersList");
            this.btnRetrieveNotebookersList.Name = "btnRetrieveNotebookersList";
            this.btnRetrieveNotebookersList.UseVisualStyleBackColor = true;
            this.btnRetrieveNotebookersList.Click += new System.EventHandler(this.btnRetrieveNotebookersList_Click);
            // 
            // btnRetrieveRespondList
            // 
            resources.ApplyResources(this.btnRetrieveRespondList, "btnRetrieveRespondList");
            this.btnRetrieveRespondList.Name = "btnRetrieveRespondList";
            this.btnRetrieveRespondList.UseVisualStyleBackColor = true;
            this.btnRetrieveRespondList.Click += new System.EventHandler(this.btnRetrieveRespondList_Click);
            // 
            // btnRetrieveRequestToSpeakList
            // 
            resources.ApplyResources(this.btnRetrieveRequestToSpeakList, "btnRetrieveRequestToSpeakList");
            this.btnRetrieveRequestToSpeakList.Name = "btnRetrieveRequestToSpeakList";
            this.btnRetrieveRequestToSpeakList.UseVisualStyleBackColor = true;
            this.btnRetrieveRequestToSpeakList.Click += new System.EventHandler(this.btnRetrieveRequestToSpeakList_Click);
            // 
            // btnRetrieveRequestToRespondList
            // 
            resources.ApplyResources(this.btnRetrieveRequestToRespondList, "btnRetrieveRequestToRespondList");
            this.btnRetrieveRequestToRespondList.Name = "btnRetrieveRequestToRespondList";
            this.btnRetrieveRequestToRespondList.UseVisualStyleBackColor = true;
            this.btnRetrieveRequestToRespondList.Click += new System.EventHandler(this.btnRetrieveRequestToRespondList_Click);
            // 
            // tabPageVotingControlAPI
            // 
            this.tabPageVotingControlAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageVotingControlAPI.Controls.Add(this.groupBox2);
            this.tabPageVotingControlAPI.Controls.Add(this.grpBoxAdhocVoting);
            this.tabPageVotingControlAPI.Controls.Add(this.grpBoxPreparedVoting);
            this.tabPageVotingControlAPI.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPageVotingControlAPI, "tabPageVotingControlAPI");
            this.tabPageVotingControlAPI.Name = "tabPageVotingControlAPI";
            this.tabPageVotingControlAPI.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel4);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.btnRetrieveActiveVoting, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnRetrieveVotingsForActiveSession, 0, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnRetrieveActiveVoting
            // 
            resources.ApplyResources(this.btnRetrieveActiveVoting, "btnRetrieveActiveVoting");
            this.btnRetrieveActiveVoting.Name = "btnRetrieveActiveVoting";
            this.btnRetrieveActiveVoting.UseVisualStyleBackColor = true;
            this.btnRetrieveActiveVoting.Click += new System.EventHandler(this.btnRetrieveActiveVoting_Click);
            // 
            // btnRetrieveVotingsForActiveSession
            // 
            resources.ApplyResources(this.btnRetrieveVotingsForActiveSession, "btnRetrieveVotingsForActiveSession");
            this.btnRetrieveVotingsForActiveSession.Name = "btnRetrieveVotingsForActiveSession";
            this.btnRetrieveVotingsForActiveSession.UseVisualStyleBackColor = true;
            this.btnRetrieveVotingsForActiveSession.Click += new System.EventHandler(this.btnRetrieveVotingsForActiveSession_Click);
            // 
            // grpBoxAdhocVoting
            // 
            this.grpBoxAdhocVoting.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.grpBoxAdhocVoting, "grpBoxAdhocVoting");
            this.grpBoxAdhocVoting.Name = "grpBoxAdhocVoting";
            this.grpBoxAdhocVoting.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lblNumber, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textBoxAdhocVotingNumber, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSubject, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBoxAdhocVotingSubject, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblAnswerSet, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVotingTemplate, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.textBoxAdhocVotingName, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnStartAdhocVoting, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxAnswerSet, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxVotingTemplate, 1, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblNumber
            // 
            resources.ApplyResources(this.lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            // 
            // textBoxAdhocVotingNumber
            // 
            resources.ApplyResources(this.textBoxAdhocVotingNumber, "textBoxAdhocVotingNumber");
            this.textBoxAdhocVotingNumber.Name = "textBoxAdhocVotingNumber";
            // 
            // lblSubject
            // 
            resources.ApplyResources(this.lblSubject, "lblSubject");
            this.lblSubject.Name = "lblSubject";
            // 
            // textBoxAdhocVotingSubject
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.textBoxAdhocVotingSubject, 3);
            resources.ApplyResources(this.textBoxAdhocVotingSubject, "textBoxAdhocVotingSubject");
            this.textBoxAdhocVotingSubject.Name = "textBoxAdhocVotingSubject";
            // 
            // lblAnswerSet
            // 
            resources.ApplyResources(this.lblAnswerSet, "lblAnswerSet");
            this.lblAnswerSet.Name = "lblAnswerSet";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblVotingTemplate
            // 
            resources.ApplyResources(this.lblVotingTemplate, "lblVotingTemplate");
            this.lblVotingTemplate.Name = "lblVotingTemplate";
            // 
            // textBoxAdhocVotingName
            // 
            resources.ApplyResources(this.textBoxAdhocVotingName, "textBoxAdhocVotingName");
            this.textBoxAdhocVotingName.Name = "textBoxAdhocVotingName";
            // 
            // btnStartAdhocVoting
            // 
            resources.ApplyResources(this.btnStartAdhocVoting, "btnStartAdhocVoting");
            this.tableLayoutPanel2.SetColumnSpan(this.btnStartAdhocVoting, 2);
            this.btnStartAdhocVoting.Name = "btnStartAdhocVoting";
            this.btnStartAdhocVoting.UseVisualStyleBackColor = true;
            this.btnStartAdhocVoting.Click += new System.EventHandler(this.btnStartAdhocVoting_Click);
            // 
            // comboBoxAnswerSet
            // 
            this.comboBoxAnswerSet.FormattingEnabled = true;
            this.comboBoxAnswerSet.Items.AddRange(new object[] {
            resources.GetString("comboBoxAnswerSet.Items"),
            resources.GetString("comboBoxAnswerSet.Items1"),
            resources.GetString("comboBoxAnswerSet.Items2"),
            resources.GetString("comboBoxAnswerSet.Items3"),
            resources.GetString("comboBoxAnswerSet.Items4"),
            resources.GetString("comboBoxAnswerSet.Items5")});
            resources.ApplyResources(this.comboBoxAnswerSet, "comboBoxAnswerSet");
            this.comboBoxAnswerSet.Name = "comboBoxAnswerSet";
            // 
            // comboBoxVotingTemplate
            // 
            this.comboBoxVotingTemplate.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxVotingTemplate, "comboBoxVotingTemplate");
            this.comboBoxVotingTemplate.Name = "comboBoxVotingTemplate";
            // 
            // grpBoxPreparedVoting
            // 
            this.grpBoxPreparedVoting.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.grpBoxPreparedVoting, "grpBoxPreparedVoting");
            this.grpBoxPreparedVoting.Name = "grpBoxPreparedVoting";
            this.grpBoxPreparedVoting.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.textBoxVotingId, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVotingId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStartVotingById, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectVote, 0, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // textBoxVotingId
            // 
            resources.ApplyResources(this.textBoxVotingId, "textBoxVotingId");
            this.textBoxVotingId.Name = "textBoxVotingId";
            // 
            // lblVotingId
            // 
            resources.ApplyResources(this.lblVotingId, "lblVotingId");
            this.lblVotingId.Name = "lblVotingId";
            // 
            // btnStartVotingById
            // 
            resources.ApplyResources(this.btnStartVotingById, "btnStartVotingById");
            this.tableLayoutPanel1.SetColumnSpan(this.btnStartVotingById, 2);
            this.btnStartVotingById.Name = "btnStartVotingById";
            this.btnStartVotingById.UseVisualStyleBackColor = true;
            this.btnStartVotingById.Click += new System.EventHandler(this.btnStartVotingById_Click);
            // 
            // btnSelectVote
            // 
            resources.ApplyResources(this.btnSelectVote, "btnSelectVote");
            this.tableLayoutPanel1.SetColumnSpan(this.btnSelectVote, 2);
            this.btnSelectVote.Name = "btnSelectVote";
            this.btnSelectVote.UseVisualStyleBackColor = true;
            this.btnSelectVote.Click += new System.EventHandler(this.btnSelectVote_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.btnStopVoting, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSummon, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnHoldVote, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnResumeVote, 0, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnStopVoting
            // 
            resources.ApplyResources(this.btnStopVoting, "btnStopVoting");
            this.btnStopVoting.Name = "btnStopVoting";
            this.btnStopVoting.UseVisualStyleBackColor = true;
            this.btnStopVoting.Click += new System.EventHandler(this.btnStopVoting_Click);
            // 
            // btnSummon
            // 
            resources.ApplyResources(this.btnSummon, "btnSummon");
            this.btnSummon.Name = "btnSummon";
            this.btnSummon.UseVisualStyleBackColor = true;
            this.btnSummon.Click += new System.EventHandler(this.btnSummon_Click);
            // 
            // btnHoldVote
            // 
            resources.ApplyResources(this.btnHoldVote, "btnHoldVote");
            this.btnHoldVote.Name = "btnHoldVote";
            this.btnHoldVote.UseVisualStyleBackColor = true;
            this.btnHoldVote.Click += new System.EventHandler(this.btnHoldVote_Click);
            // 
            // btnResumeVote
            // 
            resources.ApplyResources(this.btnResumeVote, "btnResumeVote");
            this.btnResumeVote.Name = "btnResumeVote";
            this.btnResumeVote.UseVisualStyleBackColor = true;
            this.btnResumeVote.Click += new System.EventHandler(this.btnResumeVote_Click);
            // 
            // tabPageSystemAPI
            // 
            this.tabPageSystemAPI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageSystemAPI.Controls.Add(this.grpSystemAPI);
            resources.ApplyResources(this.tabPageSystemAPI, "tabPageSystemAPI");
            this.tabPageSystemAPI.Name = "tabPageSystemAPI";
            this.tabPageSystemAPI.UseVisualStyleBackColor = true;
            // 
            // grpSystemAPI
            // 
            this.grpSystemAPI.Controls.Add(this.tblSystemAPI);
            resources.ApplyResources(this.grpSystemAPI, "grpSystemAPI");
            this.grpSystemAPI.Name = "grpSystemAPI";
            this.grpSystemAPI.TabStop = false;
            // 
            // tblSystemAPI
            // 
            resources.ApplyResources(this.tblSystemAPI, "tblSystemAPI");
            this.tblSystemAPI.Controls.Add(this.lblMasterVolume, 0, 0);
            this.tblSystemAPI.Controls.Add(this.btnSetMasterVolume, 1, 1);
            this.tblSystemAPI.Controls.Add(this.btnGetMasterMute, 0, 3);
            this.tblSystemAPI.Controls.Add(this.btnSetMasterMute, 1, 3);
            this.tblSystemAPI.Controls.Add(this.chkMasterMute, 0, 2);
            this.tblSystemAPI.Controls.Add(this.btnGetMasterVolume, 0, 1);
            this.tblSystemAPI.Controls.Add(this.txtMasterVolume, 1, 0);
            this.tblSystemAPI.Name = "tblSystemAPI";
            // 
            // lblMasterVolume
            // 
            resources.ApplyResources(this.lblMasterVolume, "lblMasterVolume");
            this.lblMasterVolume.Name = "lblMasterVolume";
            // 
            // btnSetMasterVolume
            // 
            resources.ApplyResources(this.btnSetMasterVolume, "btnSetMasterVolume");
            this.btnSetMasterVolume.Name = "btnSetMasterVolume";
            this.btnSetMasterVolume.UseVisualStyleBackColor = true;
            this.btnSetMasterVolume.Click += new System.EventHandler(this.btnSetMasterVolume_Click);
            // 
            // btnGetMasterMute
            // 
            resources.ApplyResources(this.btnGetMasterMute, "btnGetMasterMute");
            this.btnGetMasterMute.Name = "btnGetMasterMute";
            this.btnGetMasterMute.UseVisualStyleBackColor = true;
            this.btnGetMasterMute.Click += new System.EventHandler(this.btnGetMasterMute_Click);
            // 
            // btnSetMasterMute
            // 
            resources.ApplyResources(this.btnSetMasterMute, "btnSetMasterMute");
            this.btnSetMasterMute.Name = "btnSetMasterMute";
            this.btnSetMasterMute.UseVisualStyleBackColor = true;
            this.btnSetMasterMute.Click += new System.EventHandler(this.btnSetMasterMute_Click);
            // 
            // chkMasterMute
            // 
            resources.ApplyResources(this.chkMasterMute, "chkMasterMute");
            this.tblSystemAPI.SetColumnSpan(this.chkMasterMute, 2);
            this.chkMasterMute.Name = "chkMasterMute";
            this.chkMasterMute.UseVisualStyleBackColor = true;
            // 
            // btnGetMasterVolume
            // 
            resources.ApplyResources(this.btnGetMasterVolume, "btnGetMasterVolume");
            this.btnGetMasterVolume.Name = "btnGetMasterVolume";
            this.btnGetMasterVolume.UseVisualStyleBackColor = true;
            this.btnGetMasterVolume.Click += new System.EventHandler(this.btnGetMasterVolume_Click);
            // 
            // txtMasterVolume
            // 
            resources.ApplyResources(this.txtMasterVolume, "txtMasterVolume");
            this.txtMasterVolume.Name = "txtMasterVolume";
            // 
            // Example
            // 
            this.Example.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Example.Controls.Add(this.tableLayoutPanel6);
            resources.ApplyResources(this.Example, "Example");
            this.Example.Name = "Example";
            this.Example.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel8, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.DelegateDatagridview, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.btnExporttoexcel, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.btnremovedelegates, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.btnupdatedelegates, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.btnappendtoDCN, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.btnImportFromExcel, 0, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // btnExporttoexcel
            // 
            resources.ApplyResources(this.btnExporttoexcel, "btnExporttoexcel");
            this.btnExporttoexcel.Name = "btnExporttoexcel";
            this.btnExporttoexcel.UseVisualStyleBackColor = true;
            this.btnExporttoexcel.Click += new System.EventHandler(this.btnExporttoexcel_Click);
            // 
            // btnremovedelegates
            // 
            resources.ApplyResources(this.btnremovedelegates, "btnremovedelegates");
            this.btnremovedelegates.Name = "btnremovedelegates";
            this.btnremovedelegates.UseVisualStyleBackColor = true;
            this.btnremovedelegates.Click += new System.EventHandler(this.btnremovedelegates_Click);
            // 
            // btnupdatedelegates
            // 
            resources.ApplyResources(this.btnupdatedelegates, "btnupdatedelegates");
            this.btnupdatedelegates.Name = "btnupdatedelegates";
            this.btnupdatedelegates.UseVisualStyleBackColor = true;
            this.btnupdatedelegates.Click += new System.EventHandler(this.btnupdatedelegates_Click);
            // 
            // btnappendtoDCN
            // 
            resources.ApplyResources(this.btnappendtoDCN, "btnappendtoDCN");
            this.btnappendtoDCN.Name = "btnappendtoDCN";
            this.btnappendtoDCN.UseVisualStyleBackColor = true;
            this.btnappendtoDCN.Click += new System.EventHandler(this.btnappendtoDCN_Click);
            // 
            // btnImportFromExcel
            // 
            resources.ApplyResources(this.btnImportFromExcel, "btnImportFromExcel");
            this.btnImportFromExcel.Name = "btnImportFromExcel";
            this.btnImportFromExcel.UseVisualStyleBackColor = true;
            this.btnImportFromExcel.Click += new System.EventHandler(this.ImportfromExcel);
            // 
            // DelegateDatagridview
            // 
            this.DelegateDatagridview.AllowUserToAddRows = false;
            this.DelegateDatagridview.AllowUserToDeleteRows = false;
            this.DelegateDatagridview.AutoGenerateColumns = false;
            this.DelegateDatagridview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DelegateDatagridview.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DelegateDatagridview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.titleDataGridViewTextBoxColumn,
            this.firstNameDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.lastNameDataGridViewTextBoxColumn,
            this.groupIdDataGridViewTextBoxColumn,
            this.countryDataGridViewTextBoxColumn,
            this.regionDataGridViewTextBoxColumn,
            this.pinCodeDataGridViewTextBoxColumn,
            this.displayLanguageIdDataGridViewTextBoxColumn,
            this.nativeLanguageIdDataGridViewTextBoxColumn,
            this.spokenLanguageIdDataGridViewTextBoxColumn,
            this.cardIdDataGridViewTextBoxColumn});
            this.DelegateDatagridview.DataSource = this.delegateDataTableBindingSource1;
            resources.ApplyResources(this.DelegateDatagridview, "DelegateDatagridview");
            this.DelegateDatagridview.MultiSelect = false;
            this.DelegateDatagridview.Name = "DelegateDatagridview";
            this.DelegateDatagridview.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DelegateDatagridview_CellFormatting);
            this.DelegateDatagridview.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DelegateDatagridview_DataError);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            resources.ApplyResources(this.idDataGridViewTextBoxColumn, "idDataGridViewTextBoxColumn");
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            resources.ApplyResources(this.titleDataGridViewTextBoxColumn, "titleDataGridViewTextBoxColumn");
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            // 
            // firstNameDataGridViewTextBoxColumn
            // 
            this.firstNameDataGridViewTextBoxColumn.DataPropertyName = "FirstName";
            resources.ApplyResources(this.firstNameDataGridViewTextBoxColumn, "firstNameDataGridViewTextBoxColumn");
            this.firstNameDataGridViewTextBoxColumn.Name = "firstNameDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "MiddleName";
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // lastNameDataGridViewTextBoxColumn
            // 
            this.lastNameDataGridViewTextBoxColumn.DataPropertyName = "LastName";
            resources.ApplyResources(this.lastNameDataGridViewTextBoxColumn, "lastNameDataGridViewTextBoxColumn");
            this.lastNameDataGridViewTextBoxColumn.Name = "lastNameDataGridViewTextBoxColumn";
            // 
            // groupIdDataGridViewTextBoxColumn
            // 
            this.groupIdDataGridViewTextBoxColumn.DataPropertyName = "GroupId";
            resources.ApplyResources(this.groupIdDataGridViewTextBoxColumn, "groupIdDataGridViewTextBoxColumn");
            this.groupIdDataGridViewTextBoxColumn.Name = "groupIdDataGridViewTextBoxColumn";
            // 
            // countryDataGridViewTextBoxColumn
            // 
            this.countryDataGridViewTextBoxColumn.DataPropertyName = "Country";
            resources.ApplyResources(this.countryDataGridViewTextBoxColumn, "countryDataGridViewTextBoxColumn");
            this.countryDataGridViewTextBoxColumn.Name = "countryDataGridViewTextBoxColumn";
            // 
            // regionDataGridViewTextBoxColumn
            // 
            this.regionDataGridViewTextBoxColumn.DataPropertyName = "Region";
            resources.ApplyResources(this.regionDataGridViewTextBoxColumn, "regionDataGridViewTextBoxColumn");
            this.regionDataGridViewTextBoxColumn.Name = "regionDataGridViewTextBoxColumn";
            // 
            // pinCodeDataGridViewTextBoxColumn
            // 
            this.pinCodeDataGridViewTextBoxColumn.DataPropertyName = "PinCode";
            resources.ApplyResources(this.pinCodeDataGridViewTextBoxColumn, "pinCodeDataGridViewTextBoxColumn");
            this.pinCodeDataGridViewTextBoxColumn.Name = "pinCodeDataGridViewTextBoxColumn";
            // 
            // displayLanguageIdDataGridViewTextBoxColumn
            // 
            this.displayLanguageIdDataGridViewTextBoxColumn.DataPropertyName = "DisplayLanguageId";
            resources.ApplyResources(this.displayLanguageIdDataGridViewTextBoxColumn, "displayLanguageIdDataGridViewTextBoxColumn");
            this.displayLanguageIdDataGridViewTextBoxColumn.Name = "displayLanguageIdDataGridViewTextBoxColumn";
            this.displayLanguageIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nativeLanguageIdDataGridViewTextBoxColumn
            // 
            this.nativeLanguageIdDataGridViewTextBoxColumn.DataPropertyName = "NativeLanguageId";
            resources.ApplyResources(this.nativeLanguageIdDataGridViewTextBoxColumn, "nativeLanguageIdDataGridViewTextBoxColumn");
            this.nativeLanguageIdDataGridViewTextBoxColumn.Name = "nativeLanguageIdDataGridViewTextBoxColumn";
            this.nativeLanguageIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // spokenLanguageIdDataGridViewTextBoxColumn
            // 
            this.spokenLanguageIdDataGridViewTextBoxColumn.DataPropertyName = "SpokenLanguageId";
            resources.ApplyResources(this.spokenLanguageIdDataGridViewTextBoxColumn, "spokenLanguageIdDataGridViewTextBoxColumn");
            this.spokenLanguageIdDataGridViewTextBoxColumn.Name = "spokenLanguageIdDataGridViewTextBoxColumn";
            this.spokenLanguageIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cardIdDataGridViewTextBoxColumn
            // 
            this.cardIdDataGridViewTextBoxColumn.DataPropertyName = "CardId";
            resources.ApplyResources(this.cardIdDataGridViewTextBoxColumn, "cardIdDataGridViewTextBoxColumn");
            this.cardIdDataGridViewTextBoxColumn.Name = "cardIdDataGridViewTextBoxColumn";
            // 
            // delegateDataTableBindingSource1
            // 
            this.delegateDataTableBindingSource1.DataMember = "DelegateDataTable";
            this.delegateDataTableBindingSource1.DataSource = this.DelegateDataset;
            // 
            // DelegateDataset
            // 
            this.DelegateDataset.DataSetName = "Delegate";
            this.DelegateDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SaveExcelFileDialog
            // 
            resources.ApplyResources(this.SaveExcelFileDialog, "SaveExcelFileDialog");
            // 
            // ofdSelectExcelFile
            // 
            resources.ApplyResources(this.ofdSelectExcelFile, "ofdSelectExcelFile");
            // 
            // delegateDataTableBindingSource
            // 
            this.delegateDataTableBindingSource.DataMember = "DelegateDataTable";
            this.delegateDataTableBindingSource.DataSource = this.DelegateDataset;
            // 
            // APIDemonstratorMainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutAPIDemonstrator);
            this.Name = "ApiDemonstratorMainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.APIDemonstratorMainForm_FormClosing);
            this.Load += new System.EventHandler(this.APIDemonstratorMainForm_Load);
            this.Resize += new System.EventHandler(this.APIDemonstratorMainForm_Resize);
            this.tableLayoutAPIDemonstrator.ResumeLayout(false);
            this.panelAuthentication.ResumeLayout(false);
            this.tableLayoutAuthentication.ResumeLayout(false);
            this.tableLayoutAuthentication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBoschLogo)).EndInit();
            this.panelAPI.ResumeLayout(false);
            this.tableLayoutAPI.ResumeLayout(false);
            this.tableLayoutAPI.PerformLayout();
            this.tabAPI.ResumeLayout(false);
            this.tabPageConfigAPI.ResumeLayout(false);
            this.tabConfigAPI.ResumeLayout(false);
            this.tabPageMeetingConfigAPI.ResumeLayout(false);
            this.tabPageMeetingConfigAPI.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPageDelegateConfigAPI.ResumeLayout(false);
            this.tabPageDelegateConfigAPI.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.groupBoxDelegateConfigApi.ResumeLayout(false);
            this.tableLayoutDelegateConfigApi.ResumeLayout(false);
            this.tableLayoutDelegateConfigApi.PerformLayout();
            this.tabPageMeetingGroupConfigAPI.ResumeLayout(false);
            this.tabPageMeetingGroupConfigAPI.PerformLayout();
            this.tabSystemConfigAPI.ResumeLayout(false);
            this.tabPageVotingAPI.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageSeatDataAPI.ResumeLayout(false);
            this.grpConfigurenotebook.ResumeLayout(false);
            this.grpConfigurenotebook.PerformLayout();
            this.tabPageControlAPI.ResumeLayout(false);
            this.tabControlAPI.ResumeLayout(false);
            this.tabPageMeetingControlAPI.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBoxSession.ResumeLayout(false);
            this.tableLayoutSession.ResumeLayout(false);
            this.tableLayoutSession.PerformLayout();
            this.groupBoxRunMeeting.ResumeLayout(false);
            this.tableLayoutMeetingControl.ResumeLayout(false);
            this.tableLayoutMeetingControl.PerformLayout();
            this.tabPageDiscussionControlAPI.ResumeLayout(false);
            this.groupBoxReplaceRTS.ResumeLayout(false);
            this.tableLayoutReplaceByParticipantId.ResumeLayout(false);
            this.tableLayoutReplaceByParticipantId.PerformLayout();
            this.groupBoxInsertRTS.ResumeLayout(false);
            this.tableLayoutInsertRTSByParticipantId.ResumeLayout(false);
            this.tableLayoutInsertRTSByParticipantId.PerformLayout();
            this.groupBoxDiscussion.ResumeLayout(false);
            this.tableLayoutDiscussionControl.ResumeLayout(false);
            this.tableLayoutDiscussionControl.PerformLayout();
            this.tabPageDiscussionSettings.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBoxDiscussionSettings.ResumeLayout(false);
            this.tableLayoutSettings.ResumeLayout(false);
            this.tableLayoutSettings.PerformLayout();
            this.tableLayoutDiscussionSettings.ResumeLayout(false);
            this.tableLayoutDiscussionSettings.PerformLayout();
            this.tabPageDiscussControlAPI.ResumeLayout(false);
            this.tabPageVotingControlAPI.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.grpBoxAdhocVoting.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpBoxPreparedVoting.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tabPageSystemAPI.ResumeLayout(false);
            this.grpSystemAPI.ResumeLayout(false);
            this.tblSystemAPI.ResumeLayout(false);
            this.tblSystemAPI.PerformLayout();
            this.Example.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DelegateDatagridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delegateDataTableBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelegateDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delegateDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
    }
}
