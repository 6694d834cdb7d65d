/*
 * Holds the state of a Windows Forms window that works through two API interface fields, one for
 * configuration and one for control, alongside a large set of declared controls. The constructor's
 * only step is InitializeComponent. Every control field has no initializer, so it holds null until
 * something assigns it. Six integer control-mode constants, three boolean flags and one cached
 * DISCUSSION_INFO value sit beside the controls as plain fields. Nothing links a flag or that
 * cached value to any control, so each changes only when code sets it.
 */
using System;
using System.Windows.Forms;
using Bosch.Dcn.Ecpc.Client.Api.Interfaces;
using DcnApiDemonstrator.Properties;
using Bosch.Dcn.Ecpc.Client.Api.Logic;

namespace DcnApiDemonstrator
{
    /// <summary>
    /// The api demonstrator main form.
    /// </summary>
    public partial class ApiDemonstratorMainForm : Form
    {
        /// <summary>
        /// The CONTROL_MODE_OPEN.
        /// </summary>
        private const int CONTROL_MODE_OPEN = 1;

        /// <summary>
        /// The CONTROL_MODE_OPERATOR.
        /// </summary>
        private const int CONTROL_MODE_OPERATOR = 3;

        /// <summary>
        /// The CONTROL_MODE_OVERRIDE.
        /// </summary>
        private const int CONTROL_MODE_OVERRIDE = 2;

        /// <summary>
        /// The CONTROL_MODE_PUSHTOTALK.
        /// </summary>
        private const int CONTROL_MODE_PUSHTOTALK = 6;

        /// <summary>
        /// The CONTROL_MODE_RESPONSE.
        /// </summary>
        private const int CONTROL_MODE_RESPONSE = 4;

        /// <summary>
        /// The CONTROL_MODE_VOICE.
        /// </summary>
        private const int CONTROL_MODE_VOICE = 5;

        /// <summary>
        /// The Configuration API.
        /// </summary>
        public Bosch.Dcn.Ecpc.Client.Api.Interfaces.IConfigApi configApi;

        /// <summary>
        /// The Control API.
        /// </summary>
        public Bosch.Dcn.Ecpc.Client.Api.Interfaces.IControlApi controlApi;

        /// <summary>
        /// The flag whether the API Demonstrator is initialized.
        /// </summary>
        private bool isApiDemonstratorInitialized;

        /// <summary>
        /// The flag whether a connection is up after authentication.
        /// </summary>
        private bool isInConnection;

        /// <summary>
        /// The isApiAvailable flag to check if API is available.
        /// </summary>
        private bool isApiAvailable;

        /// <summary>
        /// The delegate API discussion settings value.
        /// </summary>
        private Bosch.Dcn.Ecpc.Client.Api.Interfaces.DISCUSSION_INFO discussionSettingsValue;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Top-level layout for the window. Like every control field below it, this one starts as
        /// null and stays null until InitializeComponent or other code assigns it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutAPIDemonstrator;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblpassword;
        /// <summary>
        /// The address, user name and password inputs are plain TextBox fields, so they yield
        /// strings. Nothing declared here trims the text, checks its format or rejects an empty
        /// value, so code that reads them has to handle blank or malformed text itself.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxIPAddress;
        private System.Windows.Forms.TextBox txtBoxUsername;
        private System.Windows.Forms.TextBox txtBoxPassword;
        /// <summary>
        /// One Button field carries both connect and disconnect in its name. Nothing in this
        /// declaration switches its text or its action between the two.
        /// </summary>
        private System.Windows.Forms.Button btnConnectAndDisconnect;
        /// <summary>
        /// These three labels are separate from the isApiAvailable and isInConnection flags.
        /// Setting a flag leaves the label text unchanged, and changing a label leaves the flags
        /// unchanged, so the two stay in step only when both are written.
        /// </summary>
        private System.Windows.Forms.Label lblIsAvailable;
        private System.Windows.Forms.Label lblIsControlAllowed;
        private System.Windows.Forms.Label lblIsConfigAllowed;
        /// <summary>
        /// There are two output boxes, this one and textBoxFeedback. They share no state, so
        /// writing to or clearing one leaves the other untouched.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxNotification;
        private System.Windows.Forms.Button btnClearNotification;
        /// <summary>
        /// There are two panels, each paired with its own TableLayoutPanel. A control appears only
        /// inside the container whose Controls collection it is added to, so the order in which
        /// fields are declared places nothing.
        /// </summary>
        private System.Windows.Forms.Panel panelAuthentication;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAuthentication;
        private System.Windows.Forms.Panel panelAPI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAPI;
        private System.Windows.Forms.TextBox textBoxFeedback;
        /// <summary>
        /// tabAPI, tabConfigAPI and tabControlAPI are three independent TabControl fields. A
        /// TabPage belongs to whichever TabControl's TabPages collection it is added to, so the
        /// grouping suggested by declaration order has no effect by itself.
        /// </summary>
        private System.Windows.Forms.TabControl tabAPI;
        private System.Windows.Forms.TabPage tabPageConfigAPI;
        private System.Windows.Forms.TabControl tabConfigAPI;
        private System.Windows.Forms.TabPage tabPageMeetingConfigAPI;
        private System.Windows.Forms.TabPage tabPageDelegateConfigAPI;
        private System.Windows.Forms.TabPage tabPageMeetingGroupConfigAPI;
        private System.Windows.Forms.TabPage tabPageControlAPI;
        private System.Windows.Forms.TabControl tabControlAPI;
        private System.Windows.Forms.TabPage tabPageMeetingControlAPI;
        /// <summary>
        /// The meeting buttons sit beside text boxes for identifiers. A TextBox accepts any string,
        /// so an empty or non-numeric entry is not blocked by the control itself.
        /// </summary>
        private System.Windows.Forms.Button btnStartMeeting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMeetingControl;
        private System.Windows.Forms.Label lblMeetingId;
        private System.Windows.Forms.GroupBox groupBoxRunMeeting;
        private System.Windows.Forms.Button btnRetrieveMeetings;
        private System.Windows.Forms.TextBox textBoxMeetingId;
        private System.Windows.Forms.Button btnStopMeeting;
        private System.Windows.Forms.Button btnRetrieveDelegates;
        private System.Windows.Forms.GroupBox groupBoxDelegateConfigApi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDelegateConfigApi;
        private System.Windows.Forms.Label lblMeetingIdForRetrieveDelegates;
        /// <summary>
        /// textBoxMeetingId, textBoxMeetingIdForRetrieveDelegates and textBoxMeetingIdForSession
        /// are three separate meeting-identifier inputs. They are not linked, so typing into one
        /// leaves the others as they were.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxMeetingIdForRetrieveDelegates;
        private System.Windows.Forms.Label lblAreaIdValue;
        private System.Windows.Forms.Label lblAreaId;
        private System.Windows.Forms.Button btnRetrieveSeatAssignmentForArea;
        private System.Windows.Forms.Button btnStopSessionById;
        private System.Windows.Forms.Label lblSessionId;
        private System.Windows.Forms.Button btnStartSessionById;
        /// <summary>
        /// The name is spelled textboxSessionId, with a lower-case b. C# names are case-sensitive,
        /// so textBoxSessionId would not refer to this field. textBoxForSessionId and
        /// txtDelegateSessionId are further, independent session inputs.
        /// </summary>
        private System.Windows.Forms.TextBox textboxSessionId;
        private System.Windows.Forms.Button btnRetrieveMeetingSessions;
        private System.Windows.Forms.TextBox textBoxMeetingIdForSession;
        private System.Windows.Forms.Label lblMeetingIdForSession;      
        private System.Windows.Forms.GroupBox groupBoxSession;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSession;      
        /// <summary>
        /// tabPageDiscussionControlAPI and tabPageDiscussControlAPI further down differ by one word
        /// but are two distinct TabPage fields. Adding a control to the wrong one places it on the
        /// other page.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageDiscussionControlAPI;
        private System.Windows.Forms.GroupBox groupBoxDiscussion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDiscussionControl;
        private System.Windows.Forms.Label lblSelectDelegate;
        private System.Windows.Forms.Button btnAppendRequestToSpeak;
        private System.Windows.Forms.Button btnStartSpeaking;
        /// <summary>
        /// Delegate identifiers are typed into several unrelated boxes: this one, the old and new
        /// pair, the requesting and with pair, txtDelegateAPIDelegateId and txtbxParticipantId.
        /// Each is read on its own.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxDelegateId;
        private System.Windows.Forms.Button btnStopSpeaking;
        private System.Windows.Forms.Button btnRemoveRequestToSpeak;
        private System.Windows.Forms.Button btnRemoveRequestToRespond;
        private System.Windows.Forms.GroupBox groupBoxInsertRTS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutInsertRTSByParticipantId;
        /// <summary>
        /// The insertion group pairs an old and a new value for both delegate and seat. The four
        /// boxes are independent, so any of them may be empty while the others hold text.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxOldDelegateId;
        private System.Windows.Forms.Label lblNewDelegateId;
        private System.Windows.Forms.Label lblOldDelegateId;
        private System.Windows.Forms.TextBox textBoxNewDelegateId;
        private System.Windows.Forms.Button btnInsertRequestToSpeak;
        private System.Windows.Forms.TextBox textBoxOldSeatId;
        private System.Windows.Forms.TextBox textBoxNewSeatId;
        private System.Windows.Forms.Label lblOldSeatId;
        private System.Windows.Forms.Label lblNewSeatId;
        private System.Windows.Forms.GroupBox groupBoxReplaceRTS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutReplaceByParticipantId;
        private System.Windows.Forms.Button btnReplaceRequestToSpeak;
        /// <summary>
        /// The replacement group mirrors the insertion group. It holds requesting and with values
        /// for delegate and seat, again as four independent text inputs.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxRequestingDelegateId;
        private System.Windows.Forms.Label lblDelegateId;
        private System.Windows.Forms.TextBox textBoxWithDelegateId;
        private System.Windows.Forms.Label lblWithDelegateId;
        private System.Windows.Forms.TextBox textBoxRequestingSeatId;
        private System.Windows.Forms.Label lblSeatId;
        private System.Windows.Forms.TextBox textBoxWithSeatId;
        private System.Windows.Forms.Label lblWithSeatId;
        private System.Windows.Forms.Label lblSeatIds;
        private System.Windows.Forms.TextBox textBoxSeatId;
        private System.Windows.Forms.Button btnCancelAll;
        private System.Windows.Forms.PictureBox pictureBoxBoschLogo;
        private System.Windows.Forms.TabPage tabPageDiscussControlAPI;
        private System.Windows.Forms.Button btnRetrieveRequestToRespondList;
        private System.Windows.Forms.Button btnRetrieveRequestToSpeakList;
        private System.Windows.Forms.Button btnRetrieveRespondList;
        private System.Windows.Forms.Button btnRemoveAllRequests;
        private System.Windows.Forms.Button btnRetrieveNotebookersList;
        private System.Windows.Forms.Button btnRetrieveSpeakerList;
        /// <summary>
        /// txtMeetingGroupById is the only input in this meeting-group set. lblMeetingGroupIds and
        /// lblMeetingGroupIdExample are labels and hold no user entry.
        /// </summary>
        private System.Windows.Forms.Label lblMeetingGroupIds;
        private System.Windows.Forms.Button btnRetrieveMeetingGroup;
        private System.Windows.Forms.Button btnRetrieveMeetingGroupById;
        private System.Windows.Forms.TextBox txtMeetingGroupById;      
        private System.Windows.Forms.Label lblMeetingGroupIdExample;
        private System.Windows.Forms.Button btnRetrieveGroupTimers;
        /// <summary>
        /// The discussion settings page uses text boxes and check boxes, while
        /// discussionSettingsValue holds a single DISCUSSION_INFO. No binding is declared between
        /// them, so values move between the controls and that field only when code copies them.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageDiscussionSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutSettings;
        private System.Windows.Forms.Label lblactiveMicrosCount;
        private System.Windows.Forms.Label lblmaxRequestsCount;
        private System.Windows.Forms.Label lblmicroControlMode;
        private System.Windows.Forms.Label lblpriorityTone;
        private System.Windows.Forms.CheckBox chkBoxSwitchMicrosOffAfterShift;
        private System.Windows.Forms.CheckBox chkBoxParticipantCanCancelRequest;
        private System.Windows.Forms.TextBox txtBoxActiveMicrosCount;
        /// <summary>
        /// txtBoxMaxRequestsCount is distinct from textBoxMaxRespRequest, declared later. The two
        /// differ in prefix as well as wording, so a search on one prefix misses the other.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxMaxRequestsCount;      
        /// <summary>
        /// The micro control mode is entered as text, but the CONTROL_MODE constants are ints: OPEN
        /// 1, OVERRIDE 2, OPERATOR 3, RESPONSE 4, VOICE 5, PUSHTOTALK 6. They are declared
        /// alphabetically rather than by value, and they cover 1 to 6 with no zero. For example,
        /// "2" matches CONTROL_MODE_OVERRIDE only after it is parsed to an int, and "0" or "7"
        /// matches none of them.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxMicroControlMode;
        private System.Windows.Forms.TextBox txtBoxPriorityTone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutDiscussionSettings;
        private System.Windows.Forms.CheckBox chkBoxParticipantCanSwitchMicroOff;
        private System.Windows.Forms.CheckBox chkBoxAutomaticMicroOff;
        private System.Windows.Forms.CheckBox chkBoxAmbientMicroControl;
        private System.Windows.Forms.CheckBox chkBoxCancelAllOnChairmanPriority;
        private System.Windows.Forms.GroupBox groupBoxDiscussionSettings;
        private System.Windows.Forms.Button btnRetrieveDiscussionSettings;
        private System.Windows.Forms.Button btnSetDiscussionSettings;
        private System.Windows.Forms.Button btnCopyMeeting;
        private System.Windows.Forms.Button btnShift;
        private System.Windows.Forms.Button btnRetrieveActiveMeetingById;
        private System.Windows.Forms.Button btnRetrieveActiveSessionById;
        private System.Windows.Forms.Button btnRetrieveDelegatesForActiveMeeting;
        private System.Windows.Forms.Button btnRetrieveMicrophoneStatus;
        /// <summary>
        /// tabSystemConfigAPI and tabPageSystemAPI are separate pages. Only the second follows the
        /// tabPage prefix used by the other page fields.
        /// </summary>
        private System.Windows.Forms.TabPage tabSystemConfigAPI;
        private System.Windows.Forms.Button btnRetrieveWebStreamingLicense;
        /// <summary>
        /// tabPageVotingControlAPI and tabPageVotingAPI are also two separate pages. The
        /// prepared-voting group is declared after the first and the ad hoc group after the second,
        /// but declaration order attaches neither.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageVotingControlAPI;
        private System.Windows.Forms.GroupBox grpBoxPreparedVoting;
        /// <summary>
        /// From here on, many containers have numbered names: tableLayoutPanel1 to
        /// tableLayoutPanel8, groupBox1 to groupBox11 and label1 to label8. The number reflects
        /// neither the screen position nor the grouping, and the fields are not even declared in
        /// numeric order.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// textBoxVotingId and txtOldVotingId are separate voting-identifier inputs. The second is
        /// declared with btnCopyVoting.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxVotingId;
        private System.Windows.Forms.Label lblVotingId;
        private System.Windows.Forms.Button btnStartVotingById;
        private System.Windows.Forms.Button btnStopVoting;
        private System.Windows.Forms.Button btnHoldVote;
        private System.Windows.Forms.Button btnSelectVote;
        private System.Windows.Forms.TabPage tabPageVotingAPI;
        private System.Windows.Forms.GroupBox grpBoxAdhocVoting;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblAnswerSet;
        private System.Windows.Forms.Label lblVotingTemplate;
        /// <summary>
        /// The ad hoc subject, name and number are free text. The number field is a TextBox, not a
        /// numeric control, so it enforces no range and accepts letters. The answer set and the
        /// voting template are instead chosen through the two ComboBox fields declared later.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAdhocVotingSubject;
        private System.Windows.Forms.TextBox textBoxAdhocVotingName;
        private System.Windows.Forms.TextBox textBoxAdhocVotingNumber;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button btnResumeVote;
        private System.Windows.Forms.Button btnSummon;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnRetrieveActiveVoting;
        private System.Windows.Forms.Button btnRetrieveVotingsForActiveSession;
        private System.Windows.Forms.Button btnStartAdhocVoting;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCopyVoting;
        private System.Windows.Forms.Label lblOldvoting;
        private System.Windows.Forms.TextBox txtOldVotingId;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// textBoxVoteTemplateIds and textBoxVoteIds have plural names, while textBoxVoteId is
        /// singular. They are three different fields holding unrelated text.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxVoteTemplateIds;
        private System.Windows.Forms.Button btnRetrieveVoteTemplatesById;
        private System.Windows.Forms.Label lblVoteTemplatedIds;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnDeleteVotes;
        private System.Windows.Forms.TextBox textBoxVoteIds;
        private System.Windows.Forms.Label lblVoteIds;
        private System.Windows.Forms.Button btnRetrieveVotingScript;
        private System.Windows.Forms.Button btnRetrieveVoteTemplates;
        private System.Windows.Forms.Button btnRetrieveVotesById;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxVoteId;
        private System.Windows.Forms.Label lblVoteId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBoxSnId;
        private System.Windows.Forms.Label lblSnId;
        private System.Windows.Forms.ComboBox comboBoxAnswerSet;
        private System.Windows.Forms.ComboBox comboBoxVotingTemplate;
        private System.Windows.Forms.Button btnCancelSpeaking;
        private System.Windows.Forms.Button btnCopySession;
        private System.Windows.Forms.TextBox textBoxForSessionId;
        private System.Windows.Forms.Label lblSsnid;
        private System.Windows.Forms.Label lblMaxResRequest;
        private System.Windows.Forms.TextBox textBoxMaxRespRequest;
        private System.Windows.Forms.TabPage tabPageSystemAPI;
        private System.Windows.Forms.GroupBox grpSystemAPI;
        private System.Windows.Forms.TableLayoutPanel tblSystemAPI;
        /// <summary>
        /// Master volume is typed into a TextBox and mute into a CheckBox. The TextBox sets no
        /// range, so any bound on volume must be applied where the value is read. The CheckBox
        /// gives only checked or unchecked unless ThreeState is turned on.
        /// </summary>
        private System.Windows.Forms.Label lblMasterVolume;
        private System.Windows.Forms.Button btnGetMasterVolume;
        private System.Windows.Forms.Button btnSetMasterVolume;
        private System.Windows.Forms.TextBox txtMasterVolume;
        private System.Windows.Forms.Button btnGetMasterMute;
        private System.Windows.Forms.Button btnSetMasterMute;
        private System.Windows.Forms.CheckBox chkMasterMute;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblParticipantId;
        private System.Windows.Forms.Label lblPrioSeatId;
        /// <summary>
        /// The external priority controls take a participant id and a seat id in two independent
        /// boxes, and either can be left empty.
        /// </summary>
        private System.Windows.Forms.Button btnSetExternalPrio;
        private System.Windows.Forms.TextBox txtbxParticipantId;
        private System.Windows.Forms.TextBox txtbxSeatid;
        private System.Windows.Forms.Button btnNrOfActivePrios;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// The meeting, session and meeting-group renames each have their own new-title box. The
        /// description box keeps the spelling txtbxNewMeetigngrpDesc, so references must use that
        /// name exactly.
        /// </summary>
        private System.Windows.Forms.Button btnRenameMeetingTitle;
        private System.Windows.Forms.Label lblNewMeetingTitle;
        private System.Windows.Forms.TextBox txtNewMeetingTitle;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnRenameSessionTitle;
        private System.Windows.Forms.Label lblNewSessionTitle;
        private System.Windows.Forms.TextBox txtNewSessionTitle;
        private System.Windows.Forms.Button btnAddMeetingGroup;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// txtDelegateAPIDelegateId and txtDelegateSessionId are declared with the add, remove and
        /// remove-all request buttons. They are separate from the discussion page's delegate and
        /// session inputs.
        /// </summary>
        private System.Windows.Forms.TextBox txtDelegateAPIDelegateId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnDelegateAPIAddRequest;
        private System.Windows.Forms.TextBox txtDelegateSessionId;
        private System.Windows.Forms.Button btnDelegateAPIRemoveReq;
        private System.Windows.Forms.Button btnDelegateAPIRemoveAllreq;
        private System.Windows.Forms.Label lblNewMeetingGroup;
        private System.Windows.Forms.TextBox txtNewMeetingGroupTitle;
        private System.Windows.Forms.Button btnRenameMeetingGroup;
        private System.Windows.Forms.TextBox txtbxNewMeetigngrpDesc;
        private System.Windows.Forms.Label lblMeetingGrupDescription;
        /// <summary>
        /// This TabPage field is named Example with a capital letter, unlike the other page fields.
        /// Inside the class, that name refers to this field.
        /// </summary>
        private System.Windows.Forms.TabPage Example;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// The export and import buttons sit beside SaveExcelFileDialog and ofdSelectExcelFile. A
        /// file dialog's ShowDialog returns a DialogResult, and its FileName reflects the user's
        /// choice only when that result is OK.
        /// </summary>
        private System.Windows.Forms.Button btnExporttoexcel;
        private System.Windows.Forms.Button btnremovedelegates;
        private System.Windows.Forms.Button btnupdatedelegates;
        /// <summary>
        /// Two BindingSource fields are declared, delegateDataTableBindingSource and
        /// delegateDataTableBindingSource1. They share no data unless both are given the same
        /// DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource delegateDataTableBindingSource;
        /// <summary>
        /// The field type is the simple name Delegate. C# looks for types in the DcnApiDemonstrator
        /// namespace before the file's using directives, so a type of that name in this namespace
        /// wins over System.Delegate.
        /// </summary>
        private Delegate DelegateDataset;
        /// <summary>
        /// The grid's column fields follow. Their declaration order does not set the column order,
        /// which comes from the order the columns are added or from their DisplayIndex.
        /// </summary>
        private System.Windows.Forms.DataGridView DelegateDatagridview;
        private System.Windows.Forms.SaveFileDialog SaveExcelFileDialog;
        private System.Windows.Forms.OpenFileDialog ofdSelectExcelFile;
        private System.Windows.Forms.Button btnappendtoDCN;
        private System.Windows.Forms.Button btnImportFromExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstNameDataGridViewTextBoxColumn;
        /// <summary>
        /// dataGridViewTextBoxColumn1 sits between the first-name and last-name columns with a
        /// generic name. Only its HeaderText and DataPropertyName settings show what it holds.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn groupIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn countryDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn regionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pinCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayLanguageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nativeLanguageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spokenLanguageIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource delegateDataTableBindingSource1;
        /// <summary>
        /// On the seat data page, txtStationSeatId and txtStationMicModeType are text inputs. The
        /// mode therefore arrives as a string, just like the discussion page's micro control mode.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageSeatDataAPI;
        private System.Windows.Forms.GroupBox grpConfigurenotebook;
        private System.Windows.Forms.Label lblstationMicpActMode;
        private System.Windows.Forms.Label lblStationSeatId;
        private System.Windows.Forms.Button BtnUpdateNotebook;
        private System.Windows.Forms.TextBox txtStationMicModeType;
        private System.Windows.Forms.TextBox txtStationSeatId;
        private System.Windows.Forms.GroupBox groupBox10;
        /// <summary>
        /// txtProduceCard is declared with the read and produce buttons, while insertion has its
        /// own txtCardCode and txtUnitId. A code typed in one group is not visible to the other.
        /// </summary>
        private System.Windows.Forms.Button btnReadCard;
        private System.Windows.Forms.TextBox txtProduceCard;
        private System.Windows.Forms.Button btnProduceCard;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button btnInsertCard;
        private System.Windows.Forms.TextBox txtCardCode;
        private System.Windows.Forms.TextBox txtUnitId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;

        /// <summary>
        /// The error prefix string for API error.
        /// </summary>
        private string apiErrorString = Resources.ApiErrorText + Resources.Period;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiDemonstratorMainForm"/> class.
        /// </summary>
        public ApiDemonstratorMainForm()
        {
            // Field initializers run before this body, so apiErrorString is already built from the
            // two resource strings when InitializeComponent starts. Nothing else is set here, so
            // the three flags begin false, and configApi, controlApi and components begin null.
            InitializeComponent();
        }
    }
}
