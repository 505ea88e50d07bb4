/*
 * Shows, as a Telerik tree, which items of the master page's RadMenu a chosen user may use, and
 * lets a context menu on that tree grant read or write rights or remove them. The edited user
 * comes from Session UserAccessID, falling back to UserName, while menu items are first hidden
 * according to the logged-in Session UserName's own rights. BindTree fetches the menu, hides
 * items, reads the edited user's access records and builds up to three levels of nodes with an
 * icon per access kind. Each context-menu action writes records through the shared _stProvider and
 * then calls BindTree again.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Telerik.Web.UI;

namespace SeldaFen
{
    public partial class UserAccessTree : System.Web.UI.Page
    {
         /// <summary>
         /// One provider per page instance serves every data call here: access checks, the
         /// parameter record, and access-record reads and writes.
         /// </summary>
         Core.CoreProvider _stProvider = new Core.CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request builds the tree here; context-menu postbacks rebuild it
            // themselves through BindTree.
            if (!IsPostBack)
            {
                string UserID = "";
                // The edited user is UserAccessID when that is set, otherwise the logged-in
                // UserName.
                UserID = (Session["UserAccessID"] ?? Session["UserName"]).ToString();

                // Upper-casing makes any spelling of admin match; for that account the labels get
                // a fixed notice or are cleared, the main panel is hidden and no tree is built.
                if (UserID.ToUpper() == "ADMIN")
                {
                    lblCurrentUsre.Text = "کاربر Admin به کلیه منوها دسترسی دارد";
                    lblMsg.Text = "";
                    lblNode.Text = "";
                    Label1.Text = "";
                    lblx.Text = "";
                    pnlMain.Visible = false;
                    return;
                }

                BindTree(UserID);
                
            }
        }
       /// <summary>
       /// Values of the menu items whose visibility depends on the logged-in user's rights. Some
       /// codes, such as acGate and acDevice_Users, appear twice; a repeat only repeats the same
       /// lookup.
       /// </summary>
       private string[] arrayMenuCode = { 
            "N4","acPersonelInfoN68","acPerCutWorkedN67","AcN66","ACN65","ACN64","acPerViewSection","acPerViewGroup","N49","AcN63",
            "AcN62","AcN53","AcN52","acN125","AcMenu_timr_tit","AcMenu_Cntr_tit","acN127","acN33",
            "N1","N2","acN18","acN19","acN20","acN21","acN22","acN23","acN24","acN25","acN26",
            "acN27","acN28","acN29",
            "N5",
            "acVorodBargayeMamoryatN16","acMoshahedeVaEslahN17",
            "N6",
            "acVrodBargehayMorkhasiN9", "acKARDEXMORKHASIESTEHGHAGHIN10", "acSayerMorKhasihaN11", "acMandeEbtedayDoreN12", "acAfzayeshVaKaheshMorkhasiN13",
            "acN720","acMojavezHaySaatiN7",
            "N4_5",
	        "acMojavezHayEzafeKarFardi","acMojavezHayEzafeKarGrohi",
            "acCollectData",
	        "acreReadData",
	        "acViewRecovery",
            "acN141",	
            "acrepGharardasaati",
            "N46",
            "N47",
            "acN11",
            "acN112",	
            "acN113",
            "acN114",	
            "acN115",	
            "acN116",	
            "acN117",	

            "acMojavezEzafeKari",
            "acN118",
            
            "N48",	
            "acN10",	
            "acN104",	
            "acN105",	
            "acN106",	
            "acN107",	
            "acN108",	
            "acN109",	
            "acN110",	
            "acN138",	

            "N51",	 
            "acN91",
            "acN92",	
            "acN93",	
            "acN94",	
            "acN95",	
            "acN96",	
            "acN97",	
            "acN98",	
            "acN99",	
            "acN100",
            "acN101",
            "acN102",
	        "acVazieyatMorkhasiEstefadeShod",
            "imeShift1",
            "acN121",	
            "acN122",	
            "acN90",
        
           "ShiftVaNobatKari",
            "acN84",
            "acN85",
            "acN86",
            "acN87",
            "acN88",
            "acN89",
            "N55",	
            "acN61",	
            "acN70",	
            "acN78",	
            "acN79",	
            "acN80",	
            "acN81",	
            "acN82",	
            "acSelectPersN83",	

            "N56",
            "acControlN58",
            "acN59",	
            "acN60",
            "acN57",

            "acrepYearly",
	        "acrepYearlyAmalKard",
            "acKarkardChart",
            "acNaft",	
            "acBus",	
            "acN123",	
            "acTextReport",

             "acLogComm",

            "acScript1",
           "acRoundKarkerd",
           "miWorklyShift",
           "acGroupCalendarModify",
           "Groups_Shifts",
           "acShiftsModify",
           "acGroupsModify",
           "acGroupsSheet",
           "acGroupsSheet_Auto", 

           "acReplacePeopleInGroups",	
           "acN132",
           "acSampleProgram",
           "acTimeShiftMonthly",
           "acTimeShiftWeekly",
           "acEmp_Shift",
           "N69",
	      "setup2",
	      "acParametersSystemN77",
	      "acSectionsN76",
	      "AcProgSamplesN75",
	      "AcGrades74",
	      "AcPositionsN73",
	      "AcEmpTypes72",
	      "AcServiceN42",
	      "acPersInactive71",

           "acMenu_Grp4_tit",
           "acN35",
	      "acN36",
           "acN120",
	       "acCreateBackupN50",
	        "acMoshahedehKarkardSabeghN43",
            "acVoroodKarkardDastiN45",
            "acFileHoghooghDastmozdN44",

	     "acN32",
         "acfrmDefineDatabaseTitle",
         "acOfficialCalendar",

        	"miCommunication",

	    "acGetIOs",
	   "acLinkTest",
	   "acComParsEdit",
       "acNChanEdit",
	    "acGate",
	   "mRecieveIos",
	   "acRecoverIOs",

	   "acGetRam",
       "acN124",
        "acGetIOsOnline",

	   "mSetCommunications",
	   "acSeTIOTime",
	   "acSetIOPass",
	   "acGrpsEdit",
	   "acAlarmsEdit",
	   "acActsEdit",
	   "acDLightEdit",
	   "acSetIOMode",

	   "acDefineTitles",

	   "miSpectCards",
	   "acOperEdit",
	   "acAlwdEdit",
	   "acWoFngEdit",
	   "acMonitorScan",

	   "miMonitoring",
	   "acMntrSet",
	   "acMntrDel",
	   "acMntrView",

       "acControlImagePersOffline",
       "AcCtrlMonitorPers",
       "acDevice_Users",
       "acDeviceSelectAutomatic",
       "acMonitoringOffline",
       "acMonitoringIsPresent",

	   "miModems",
	   "acInitializeIF",
	   "acMdmConnect",

	   "miIssueCard",
	   "acMagnetCard",
	   "acBarcode",
	   "acMifareEncoder",

      "N145",

       "acReceiveData",
	   "acTestConnection",	
	   "acChangeCommonCommunications",	

        "acChannels",
        "acGate",
        "acAnvizDeviceModel",
        "mRecovery",
        "acRecoveryData",

       "mSetCommunications1",
       "acSettingTime",

       "SpecialCards1",
       "acDeleteorAddPersonnelInfo",

         "acSendFingerPrint",
         "acMonitoring",
         "acDevice_Users",
         "acMonitoringOffline",

          "MiSecurity",
          "acUsers",
          "acChangeUser",
          "acCreateWebUsers",

             "acN134",

          "acN135",
            "acN137",

             "N37",
             "acN38",
             "acN40"
        };
        /// <summary>
        /// Hides every listed menu item the logged-in user cannot access. A code that is not in the
        /// menu gives no item, and the failure of that step is caught so the loop goes on with the
        /// next code.
        /// </summary>
        protected void CheckMenuAccess()
        {
            for (int i = 0; i < arrayMenuCode.Length; i++)
            {
                if (!(HasUserAccess(arrayMenuCode[i])))
                {
                    try
                    {
                        ((Control)RadMenuMain.FindItemByValue(arrayMenuCode[i])).Visible = false;
                    }
                    catch { }
                }
                    
            } 
        }

        /// <summary>
        /// Asks the provider for the access mode of this code for the logged-in Session UserName.
        /// Modes 0, 1 and 2 count as access; any other value returns false, which makes
        /// CheckMenuAccess hide the item.
        /// </summary>
        protected bool HasUserAccess(string MenuAccess)
        {
            short? _PmMode = _stProvider.CheckMenuAccess(Session["UserName"].ToString(), MenuAccess);
            if (_PmMode.Value == 2 || _PmMode.Value == 1 || _PmMode.Value == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Shows or relabels three items chosen by fixed position: the fifth, third and fourth
        /// children of the third child of the first top-level item. Titles come from the latest
        /// parameter record; a non-empty title becomes the item's text and shows it, an empty one
        /// hides it. Rearranging the menu changes which items these indexes reach.
        /// </summary>
        protected void SetSpechialMenu()
        {
            Core.PARMFILE _PARMFILEobj = _stProvider.PARMFILE_GetLast();
            if (_PARMFILEobj.EzafeKariText != string.Empty)
            {
                RadMenuMain.Items[0].Items[2].Items[4].Visible = true;
                ((ControlItem)(RadMenuMain.Items[0].Items[2].Items[4])).Text = _PARMFILEobj.EzafeKariText;
            }
            else
            {
                RadMenuMain.Items[0].Items[2].Items[4].Visible = false;
            }
            if (_PARMFILEobj.CNTR_TIT != string.Empty)
            {
                RadMenuMain.Items[0].Items[2].Items[2].Visible = true;
                ((ControlItem)(RadMenuMain.Items[0].Items[2].Items[2])).Text = _PARMFILEobj.CNTR_TIT;
            }
            else
            {
                RadMenuMain.Items[0].Items[2].Items[2].Visible = false;
            }

            if (_PARMFILEobj.TIMR_TIT != string.Empty)
            {
                RadMenuMain.Items[0].Items[2].Items[3].Visible = true;
                ((ControlItem)(RadMenuMain.Items[0].Items[2].Items[3])).Text = _PARMFILEobj.TIMR_TIT;
            }
            else
            {
                RadMenuMain.Items[0].Items[2].Items[3].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the tree from scratch for UserID. The menu is fetched and filtered again on
        /// each call, so items hidden from the logged-in user never appear, whoever is being
        /// edited.
        /// </summary>
        protected void BindTree(string UserID)
        {
            // The page's RadMenuMain field is pointed at the master page's menu, so
            // CheckMenuAccess and SetSpechialMenu change the menu actually shown and read here.
            RadMenuMain = (RadMenu)(Master.FindControl("RadMenuMain"));             
            // This check uses the logged-in user, not UserID: an admin editing someone else sees
            // the full menu, anyone else only what they can access themselves.
            if (Session["UserName"].ToString().ToUpper() != "ADMIN")
            {
                CheckMenuAccess();
                SetSpechialMenu();
            }
            // Clearing first keeps a rebuild after a context-menu action from adding a second copy
            // of every node.
            RadTreeView1.Nodes.Clear();
            string _szUserID = UserID;
            lblCurrentUsre.Text = _szUserID;
            // The edited user's access records; each menu item below is matched against them by
            // code.
            List<Core.UserAOPR> _liAOPR = _stProvider.GetUsersAOPR(_szUserID);

            foreach (RadMenuItem item in RadMenuMain.Items)	   
            {	
                // Codes are compared upper-cased on both sides, so acN10 matches a stored ACN10;
                // FirstOrDefault takes the first match, or null when none exists.
                Core.UserAOPR _UserAopr = _liAOPR.Where(c => c.USRAOPR_CODE.ToUpper() == item.Value.ToUpper()).FirstOrDefault();
                string _children = item.Text;
                
                // Icon by access kind, as the context menu writes them: no record gives 0.bmp,
                // kind 0 (a node with children) 1.bmp, kind 1 (Read on a leaf) 2.bmp, kind 2
                // (Write on a leaf) 3.bmp; any other kind keeps 0.bmp. For example a leaf granted
                // Write holds kind 2 and shows 3.bmp.
                string _imgUrl = "~/Images/General/0.bmp";
                if (_UserAopr != null)
                {
                    if (_UserAopr.USRAOPR_ACKind == 1)
                        _imgUrl = "~/Images/General/2.bmp";
                    else if (_UserAopr.USRAOPR_ACKind == 0)
                        _imgUrl = "~/Images/General/1.bmp";
                    else if (_UserAopr.USRAOPR_ACKind == 2)
                        _imgUrl = "~/Images/General/3.bmp";
                    
                }
                TreeNode _node = new TreeNode(_children, item.Value.ToUpper(), _imgUrl);
                // Node values are stored upper-cased, so the context-menu handler writes
                // upper-case codes.
                RadTreeNode _rtNode = new RadTreeNode(_children, item.Value.ToUpper());
                _rtNode.ImageUrl = _imgUrl;

                // Top-level items are always added, but second- and third-level items only while
                // visible, that is, not hidden by CheckMenuAccess or SetSpechialMenu. Menu levels
                // below the third do not reach the tree.
                foreach (RadMenuItem item2 in item.Items)
                {
                    if (item2.Visible)
                    {
                        Core.UserAOPR _UserAopr2 = _liAOPR.Where(c => c.USRAOPR_CODE.ToUpper() == item2.Value.ToUpper()).FirstOrDefault();
                        string _children2 = item2.Text;                   
                        string _imgUrl2 = "~/Images/General/0.bmp";
                        if (_UserAopr2 != null)
                        {
                            if (_UserAopr2.USRAOPR_ACKind == 1)
                                _imgUrl2 = "~/Images/General/2.bmp";
                            else if (_UserAopr2.USRAOPR_ACKind == 0)
                                _imgUrl2 = "~/Images/General/1.bmp";
                            else if (_UserAopr2.USRAOPR_ACKind == 2)
                                _imgUrl2 = "~/Images/General/3.bmp";

                        }
                        TreeNode _node2 = new TreeNode(_children2, item2.Value.ToUpper(), _imgUrl2);
                        RadTreeNode _rtNode2 = new RadTreeNode(_children2, item2.Value.ToUpper());
                        _rtNode2.ImageUrl = _imgUrl2;
                        
                        foreach (RadMenuItem item3 in item2.Items)
                        {
                            if (item3.Visible)
                            {
                                Core.UserAOPR _UserAopr3 = _liAOPR.Where(c => c.USRAOPR_CODE.ToUpper() == item3.Value.ToUpper()).FirstOrDefault();
                                string _children3 = item3.Text;                      
                                string _imgUrl3 = "~/Images/General/0.bmp";
                                if (_UserAopr3 != null)
                                {
                                    if (_UserAopr3.USRAOPR_ACKind == 1)
                                        _imgUrl3 = "~/Images/General/2.bmp";
                                    else if (_UserAopr3.USRAOPR_ACKind == 0)
                                        _imgUrl3 = "~/Images/General/1.bmp";
                                    else if (_UserAopr3.USRAOPR_ACKind == 2)
                                        _imgUrl3 = "~/Images/General/3.bmp";
                                }
                                TreeNode _node3 = new TreeNode(_children3, item3.Value.ToUpper(), _imgUrl3);
                                RadTreeNode _rtNode3 = new RadTreeNode(_children3, item3.Value.ToUpper());
                                _rtNode3.ImageUrl = _imgUrl3;
                                _rtNode2.Nodes.Add(_rtNode3);
                            }
                        }
                        _rtNode.Nodes.Add(_rtNode2);
                       _node.ChildNodes.Add(_node2);
                    }
                }
                RadTreeView1.Nodes.Add(_rtNode);
            }
            // Expanding every node puts each item's icon in view without clicking.
            RadTreeView1.ExpandAllNodes();
        }

        /// <summary>
        /// Applies the chosen action to the clicked node for the edited user, using the same
        /// session fallback as Page_Load. Only direct children and, for Read, the direct parent are
        /// updated; deeper descendants and higher ancestors keep their records.
        /// </summary>
        protected void RadTreeView1_ContextMenuItemClick(object sender, RadTreeViewContextMenuEventArgs e)
        {
            // This one record object is reused for every write; user, code and kind are all set
            // again before each delete and insert, so nothing carries over from the previous pair.
            Core.UserAOPR _UserAopr = new Core.UserAOPR();
            string _UserID = "";
            _UserID = (Session["UserAccessID"] ?? Session["UserName"]).ToString();
            switch (e.MenuItem.Value)
            {
                case "Read":
                    _UserAopr.USRAOPR_USER = _UserID;
                    _UserAopr.USRAOPR_CODE = e.Node.Value.ToUpper();
                    // A node with children is stored as kind 0 and a leaf as kind 1, matching the
                    // icons BindTree draws.
                    if (e.Node.Nodes.Count > 0)
                        _UserAopr.USRAOPR_ACKind = 0;
                    else
                        _UserAopr.USRAOPR_ACKind = 1;

                    _stProvider.UserAOPRDelete(_UserAopr);
                    _stProvider.UserAOPRInsert(_UserAopr);

                    // Every direct child gets Read (kind 1), even a child that has children of its
                    // own.
                    if (e.Node.Nodes.Count > 0)
                    {
                        foreach (RadTreeNode node in e.Node.Nodes)
                        {
                            _UserAopr.USRAOPR_USER = _UserID;
                            _UserAopr.USRAOPR_CODE = node.Value.ToUpper();
                            _UserAopr.USRAOPR_ACKind = 1;
                            _stProvider.UserAOPRDelete(_UserAopr);
                            _stProvider.UserAOPRInsert(_UserAopr);
                        }
                    }
                    // The direct parent is marked kind 0. For example, Read on a third-level leaf
                    // writes kind 1 for the leaf and kind 0 for its second-level parent, while the
                    // top-level item is left as it was.
                    if (e.Node.ParentNode != null)
                    {
                        _UserAopr.USRAOPR_USER = _UserID;
                        _UserAopr.USRAOPR_CODE = e.Node.ParentNode.Value.ToUpper();
                        _UserAopr.USRAOPR_ACKind = 0;
                        _stProvider.UserAOPRDelete(_UserAopr);
                        _stProvider.UserAOPRInsert(_UserAopr);
                    }
                    break;
                case "Write":
                    _UserAopr.USRAOPR_USER = _UserID;
                    _UserAopr.USRAOPR_CODE = e.Node.Value.ToUpper();
                    // Write mirrors Read with kind 2 on the node or its direct children, but
                    // leaves the parent record alone.
                    if (e.Node.Nodes.Count > 0)
                        _UserAopr.USRAOPR_ACKind = 0;
                    else
                        _UserAopr.USRAOPR_ACKind = 2;
                    _stProvider.UserAOPRDelete(_UserAopr);
                    _stProvider.UserAOPRInsert(_UserAopr);

                    if (e.Node.Nodes.Count > 0)
                    {
                        foreach (RadTreeNode node in e.Node.Nodes)
                        {
                            _UserAopr.USRAOPR_USER = _UserID;
                            _UserAopr.USRAOPR_CODE = node.Value.ToUpper();
                            _UserAopr.USRAOPR_ACKind = 2;
                            _stProvider.UserAOPRDelete(_UserAopr);
                            _stProvider.UserAOPRInsert(_UserAopr);
                        }
                    }
                    break;
                // None only deletes: the clicked node's record and those of its direct children
                // are removed and nothing is inserted, and the parent keeps its record.
                case "None":
                    _UserAopr.USRAOPR_USER = _UserID;
                    _UserAopr.USRAOPR_CODE = e.Node.Value.ToUpper();
                    _UserAopr.USRAOPR_ACKind = 1;
                    _stProvider.UserAOPRDelete(_UserAopr);

                    if (e.Node.Nodes.Count > 0)
                    {
                        foreach (RadTreeNode node in e.Node.Nodes)
                        {
                            _UserAopr.USRAOPR_USER = _UserID;
                            _UserAopr.USRAOPR_CODE = node.Value.ToUpper();
                            _UserAopr.USRAOPR_ACKind = 1;
                            _stProvider.UserAOPRDelete(_UserAopr);
                        }
                    }
                    break;
            }
            // Rebuilding redraws the icons from the records just written.
            BindTree(_UserID);
            
        }

        protected void drpAccessKind_SelectedIndexChanged(object sender, EventArgs e)
        {

        }       
    }
}
