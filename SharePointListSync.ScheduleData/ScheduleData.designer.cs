namespace SharePointListSync
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using GarviVel.SharePoint.Linq;


	public partial class ScheduleDataSharePointDataContext : SharePointDataContext
	{
		[DebuggerNonUserCode]
		public ScheduleDataSharePointDataContext(Uri wsUri) : base(wsUri){}
		[DebuggerNonUserCode]
		public ScheduleDataSharePointDataContext() : base(new Uri("http://sharepoint.example/collab/calendar/chicago")){}
	}

	[ListAttribute("MTC Engagements", Id = "c14d39e4-be56-4145-a7ad-14bd1d0e1f24", Version = 73, Path = "/collab/Calendar/chicago/Lists/MTC Engagements")]
	public class MTCEngagement : INotifyPropertyChanged, INotifyPropertyChanging
	{
		[FieldAttribute("Title", FieldType.Text, Id = "fa564e0f-0c70-4ab9-b863-0177e6ddd247", Storage = "_Customer")]
		public string Customer
		{
			get { return _Customer; }
			set
			{
				if (_Customer != value)
				{
					SendPropertyChanging("Customer");
					_Customer = value;
					SendPropertyChanged("Customer");
				}
			}
		}
        private string _Customer;
		
		[FieldAttribute("ID", FieldType.Counter, Id = "1d22ea11-1e32-424e-89ab-9fedbadb6ce1", ReadOnly = true, PrimaryKey = true, Storage = "_ID")]
		public int ID
		{
			get { return _ID; }
		}
        private int _ID = default(int);
		
		[FieldAttribute("Internal Call Happen", FieldType.Boolean, Id = "5f3d4dbb-7073-421e-8c1e-fdce01114f71", Storage = "_InternalCall")]
		public bool? InternalCall
		{
			get { return _InternalCall; }
			set
			{
				if (_InternalCall != value)
				{
					SendPropertyChanging("InternalCall");
					_InternalCall = value;
					SendPropertyChanged("InternalCall");
				}
			}
		}
        private bool? _InternalCall;
		
		[FieldAttribute("Modified", FieldType.DateTime, Id = "28cf69c5-fa48-462a-b5cd-27b6f9d2bd5f", ReadOnly = true, Storage = "_Modified")]
		public System.DateTime? Modified
		{
			get { return _Modified; }
		}
        private System.DateTime? _Modified = default(System.DateTime?);
		
		[FieldAttribute("End Date_0c6123bb", FieldType.DateTime, Id = "045aa9e3-3266-44a6-a62d-0680a78c1f12", Storage = "_EndDate")]
		public System.DateTime? EndDate
		{
			get { return _EndDate; }
			set
			{
				if (_EndDate != value)
				{
					SendPropertyChanging("EndDate");
					_EndDate = value;
					SendPropertyChanged("EndDate");
				}
			}
		}
        private System.DateTime? _EndDate;
		
		[FieldAttribute("Start Date 2_8b73557", FieldType.DateTime, Id = "0179d062-2db1-4f6e-9293-170b174b07a1", Storage = "_StartDate2")]
		public System.DateTime? StartDate2
		{
			get { return _StartDate2; }
			set
			{
				if (_StartDate2 != value)
				{
					SendPropertyChanging("StartDate2");
					_StartDate2 = value;
					SendPropertyChanged("StartDate2");
				}
			}
		}
        private System.DateTime? _StartDate2;
		
		[FieldAttribute("Internal Call Date_6", FieldType.DateTime, Id = "7ea400a5-617f-41c3-b3fe-6b3db191adfc", Storage = "_InternalCallDate")]
		public System.DateTime? InternalCallDate
		{
			get { return _InternalCallDate; }
			set
			{
				if (_InternalCallDate != value)
				{
					SendPropertyChanging("InternalCallDate");
					_InternalCallDate = value;
					SendPropertyChanged("InternalCallDate");
				}
			}
		}
        private System.DateTime? _InternalCallDate;
		
		[FieldAttribute("Created", FieldType.DateTime, Id = "8c06beca-0777-48f7-91c7-6da68bc07b69", ReadOnly = true, Storage = "_Created")]
		public System.DateTime? Created
		{
			get { return _Created; }
		}
        private System.DateTime? _Created = default(System.DateTime?);
		
		[FieldAttribute("NDA Status_225eac68", FieldType.Choice, Id = "4e5b3767-9c75-4642-8543-1697f0519a35", Storage = "_NDAStatus")]
		public NDAStatus225eac68? NDAStatus
		{
			get { return _NDAStatus; }
			set
			{
				if (_NDAStatus != value)
				{
					SendPropertyChanging("NDAStatus");
					_NDAStatus = value;
					SendPropertyChanged("NDAStatus");
				}
			}
		}
        private NDAStatus225eac68? _NDAStatus;
		
		[FieldAttribute("OO Sent Date_1a89282", FieldType.DateTime, Id = "9335a9ac-6881-4f63-a48b-23c45129503b", Storage = "_OOSentDt")]
		public System.DateTime? OOSentDt
		{
			get { return _OOSentDt; }
			set
			{
				if (_OOSentDt != value)
				{
					SendPropertyChanging("OOSentDt");
					_OOSentDt = value;
					SendPropertyChanged("OOSentDt");
				}
			}
		}
        private System.DateTime? _OOSentDt;
		
		[FieldAttribute("End Date 2_644ab2f3", FieldType.DateTime, Id = "84eb7bfb-3603-4d65-86dc-c0f766b0c9e2", Storage = "_EndDate2")]
		public System.DateTime? EndDate2
		{
			get { return _EndDate2; }
			set
			{
				if (_EndDate2 != value)
				{
					SendPropertyChanging("EndDate2");
					_EndDate2 = value;
					SendPropertyChanged("EndDate2");
				}
			}
		}
        private System.DateTime? _EndDate2;
		
		[FieldAttribute("InTool_673e4200", FieldType.Boolean, Id = "a405131b-1d9b-4bab-ad92-bc19525aeca2", Storage = "_InTool")]
		public bool? InTool
		{
			get { return _InTool; }
			set
			{
				if (_InTool != value)
				{
					SendPropertyChanging("InTool");
					_InTool = value;
					SendPropertyChanged("InTool");
				}
			}
		}
        private bool? _InTool;
		
		[FieldAttribute("Status_0bc9ea27", FieldType.Choice, Id = "07f21405-e84e-403a-979a-1b1f9e386df9", Storage = "_Status")]
		public Status0bc9ea27 Status
		{
			get { return _Status; }
			set
			{
				if (_Status != value)
				{
					SendPropertyChanging("Status");
					_Status = value;
					SendPropertyChanged("Status");
				}
			}
		}
        private Status0bc9ea27 _Status;
		
		[FieldAttribute("Customer Call Happen", FieldType.Boolean, Id = "44b3da9f-04fa-4f8d-8a92-1e17704849c4", Storage = "_CustomerCall")]
		public bool? CustomerCall
		{
			get { return _CustomerCall; }
			set
			{
				if (_CustomerCall != value)
				{
					SendPropertyChanging("CustomerCall");
					_CustomerCall = value;
					SendPropertyChanged("CustomerCall");
				}
			}
		}
        private bool? _CustomerCall;
		
		[FieldAttribute("Comments_9e0d42d2", FieldType.Note, Id = "2254e73d-1107-40c1-95b2-e8a7c2a2c974", Storage = "_Comments")]
		public string Comments
		{
			get { return _Comments; }
			set
			{
				if (_Comments != value)
				{
					SendPropertyChanging("Comments");
					_Comments = value;
					SendPropertyChanged("Comments");
				}
			}
		}
        private string _Comments;
		
		[FieldAttribute("TEQ Received_f83cdc06", FieldType.Boolean, Id = "f9f69191-3009-4ef1-96a2-540218e86a22", Storage = "_TEQRcd")]
		public bool? TEQRcd
		{
			get { return _TEQRcd; }
			set
			{
				if (_TEQRcd != value)
				{
					SendPropertyChanging("TEQRcd");
					_TEQRcd = value;
					SendPropertyChanged("TEQRcd");
				}
			}
		}
        private bool? _TEQRcd;
		
		[FieldAttribute("Engagement Type_de51a3e1", FieldType.Choice, Id = "97f98fbe-33d7-4d1b-88c3-9b618193d43b", Storage = "_EngType")]
		public EngagementTypeDe51a3e1 EngType
		{
			get { return _EngType; }
			set
			{
				if (_EngType != value)
				{
					SendPropertyChanging("EngType");
					_EngType = value;
					SendPropertyChanged("EngType");
				}
			}
		}
        private EngagementTypeDe51a3e1 _EngType;
		
		[FieldAttribute("Start Date_10dd48a7", FieldType.DateTime, Id = "42f9945f-2129-418e-bd11-3c3041356a4f", Storage = "_StartDate")]
		public System.DateTime? StartDate
		{
			get { return _StartDate; }
			set
			{
				if (_StartDate != value)
				{
					SendPropertyChanging("StartDate");
					_StartDate = value;
					SendPropertyChanged("StartDate");
				}
			}
		}
        private System.DateTime? _StartDate;
		
		[FieldAttribute("Customer Call Date_3", FieldType.DateTime, Id = "3d0801b1-1c8a-4038-b56b-ad146f352079", Storage = "_CustomerCallDate")]
		public System.DateTime? CustomerCallDate
		{
			get { return _CustomerCallDate; }
			set
			{
				if (_CustomerCallDate != value)
				{
					SendPropertyChanging("CustomerCallDate");
					_CustomerCallDate = value;
					SendPropertyChanged("CustomerCallDate");
				}
			}
		}
        private System.DateTime? _CustomerCallDate;
		
		[FieldAttribute("Rep_d38c10ad", FieldType.Text, Id = "d3a6fb7c-cc3d-4554-bf2f-7989052e9e1c", Storage = "_AccountRep")]
		public string AccountRep
		{
			get { return _AccountRep; }
			set
			{
				if (_AccountRep != value)
				{
					SendPropertyChanging("AccountRep");
					_AccountRep = value;
					SendPropertyChanged("AccountRep");
				}
			}
		}
        private string _AccountRep;
		
		[FieldAttribute("TEQ Sent Date_348499", FieldType.DateTime, Id = "6d956a7c-55cd-4b62-8e36-1186998c4d36", Storage = "_TEQSentDt")]
		public System.DateTime? TEQSentDt
		{
			get { return _TEQSentDt; }
			set
			{
				if (_TEQSentDt != value)
				{
					SendPropertyChanging("TEQSentDt");
					_TEQSentDt = value;
					SendPropertyChanged("TEQSentDt");
				}
			}
		}
        private System.DateTime? _TEQSentDt;
		
		[FieldAttribute("DocLink_a2f8aed2", FieldType.Text, Id = "de432d9c-398c-4166-933c-2ed15f42a38b", Storage = "_DocLink")]
		public string DocLink
		{
			get { return _DocLink; }
			set
			{
				if (_DocLink != value)
				{
					SendPropertyChanging("DocLink");
					_DocLink = value;
					SendPropertyChanged("DocLink");
				}
			}
		}
        private string _DocLink;
		
		[FieldAttribute("OO Received_492461f9", FieldType.Boolean, Id = "6b4b5485-63cc-4623-931b-f42a819ca186", Storage = "_OORcd")]
		public bool? OORcd
		{
			get { return _OORcd; }
			set
			{
				if (_OORcd != value)
				{
					SendPropertyChanging("OORcd");
					_OORcd = value;
					SendPropertyChanged("OORcd");
				}
			}
		}
        private bool? _OORcd;
		
		[FieldAttribute("Lead Resource", FieldType.Lookup, Id = "e5615ec6-85ad-4606-93b4-71558b04d007", LookupDisplayField = "Title", Storage = "_Lead")]
		public ResourceData Lead
		{
			get { return _Lead.Entity; }
			set
			{
				if (_Lead.Entity != value)
				{
					SendPropertyChanging("Lead");
					_Lead.Entity = value;
					SendPropertyChanged("Lead");
				}
			}
		}
        private EntityRef<ResourceData> _Lead;
        
        [FieldAttribute("Room 2", FieldType.Lookup, Id = "62d91348-998f-4b58-b682-e28a386588d8", LookupDisplayField = "Title", Storage = "_Room2")]
        public RoomData Room2
        {
            get { return _Room2.Entity; }
            set
            {
                if (_Room2.Entity != value)
                {
                    SendPropertyChanging("Room2");
                    _Room2.Entity = value;
                    SendPropertyChanged("Room2");
                }
            }
        }
        private EntityRef<RoomData> _Room2;
        
        [FieldAttribute("Room", FieldType.Lookup, Id = "14d2db96-21ab-41ee-a73e-e510a7c208d0", LookupDisplayField = "Title", Storage = "_Room1")]
        public RoomData Room1
        {
            get { return _Room1.Entity; }
            set
            {
                if (_Room1.Entity != value)
                {
                    SendPropertyChanging("Room1");
                    _Room1.Entity = value;
                    SendPropertyChanged("Room1");
                }
            }
        }
        private EntityRef<RoomData> _Room1;
        
        [FieldAttribute("Second Resource", FieldType.Lookup, Id = "9f2e3868-3689-474b-a716-86890683fd13", LookupDisplayField = "Title", Storage = "_Support1")]
        public ResourceData Support1
        {
            get { return _Support1.Entity; }
            set
            {
                if (_Support1.Entity != value)
                {
                    SendPropertyChanging("Support1");
                    _Support1.Entity = value;
                    SendPropertyChanged("Support1");
                }
            }
        }
        private EntityRef<ResourceData> _Support1;
        
        [FieldAttribute("Third Resource", FieldType.Lookup, Id = "d2f9d6ce-b744-4d3d-b667-a37360a55959", LookupDisplayField = "Title", Storage = "_Support2")]
        public ResourceData Support2
        {
            get { return _Support2.Entity; }
            set
            {
                if (_Support2.Entity != value)
                {
                    SendPropertyChanging("Support2");
                    _Support2.Entity = value;
                    SendPropertyChanged("Support2");
                }
            }
        }
        private EntityRef<ResourceData> _Support2;
		
		[FieldAttribute("WorkspaceLink", FieldType.Text, Id = "8ca6e009-46ed-4825-b0d0-5fad2980e16a", Storage = "_WorkspaceLink")]
		public string WorkspaceLink
		{
			get { return _WorkspaceLink; }
			set
			{
				if (_WorkspaceLink != value)
				{
					SendPropertyChanging("WorkspaceLink");
					_WorkspaceLink = value;
					SendPropertyChanged("WorkspaceLink");
				}
			}
		}
        private string _WorkspaceLink;
		
		#region INotifyPropertyChanging members (public event PropertyChanging)

		public event PropertyChangingEventHandler PropertyChanging;

		[DebuggerNonUserCode]
		protected void SendPropertyChanging(string propertyName)
		{
			if (PropertyChanging != null)
			{
				PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		#endregion

		#region INotifyPropertyChanged members (public event PropertyChanged)

		public event PropertyChangedEventHandler PropertyChanged;

		[DebuggerNonUserCode]
		protected void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
	public enum EngagementTypeDe51a3e1 : uint
	{
		Briefing,
		ADS,
		POC,
		Other,
		TBD,
	}

	[ListAttribute("ResourceData", Id = "290851fa-52e2-4c77-b9f1-1281195a3614", Version = 4, Path = "/collab/Calendar/chicago/Lists/ResourceData")]
	public class ResourceData : INotifyPropertyChanged, INotifyPropertyChanging
	{
		[FieldAttribute("Title", FieldType.Text, Id = "fa564e0f-0c70-4ab9-b863-0177e6ddd247", Storage = "_ResourceAlias")]
		public string ResourceAlias
		{
			get { return _ResourceAlias; }
			set
			{
				if (_ResourceAlias != value)
				{
					SendPropertyChanging("ResourceAlias");
					_ResourceAlias = value;
					SendPropertyChanged("ResourceAlias");
				}
			}
		}
        private string _ResourceAlias;
		
		[FieldAttribute("ID", FieldType.Counter, Id = "1d22ea11-1e32-424e-89ab-9fedbadb6ce1", ReadOnly = true, PrimaryKey = true, Storage = "_ID")]
		public int ID
		{
			get { return _ID; }
		}
        private int _ID = default(int);
		
		#region INotifyPropertyChanging members (public event PropertyChanging)

		public event PropertyChangingEventHandler PropertyChanging;

		[DebuggerNonUserCode]
		protected void SendPropertyChanging(string propertyName)
		{
			if (PropertyChanging != null)
			{
				PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		#endregion

		#region INotifyPropertyChanged members (public event PropertyChanged)

		public event PropertyChangedEventHandler PropertyChanged;

		[DebuggerNonUserCode]
		protected void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}

    [ListAttribute("RoomData", Id = "14223aea-5a55-4c3a-ae2f-81df448c9669", Version = 1, Path = "/collab/Calendar/chicago/Lists/RoomData")]
    public class RoomData : INotifyPropertyChanged, INotifyPropertyChanging
    {
        [FieldAttribute("Title", FieldType.Text, Id = "fa564e0f-0c70-4ab9-b863-0177e6ddd247", Storage = "_Room")]
        public string Room
        {
            get { return _Room; }
            set
            {
                if (_Room != value)
                {
                    SendPropertyChanging("Room");
                    _Room = value;
                    SendPropertyChanged("Room");
                }
            }
        }
        private string _Room;
        
        [FieldAttribute("ID", FieldType.Counter, Id = "1d22ea11-1e32-424e-89ab-9fedbadb6ce1", ReadOnly = true, PrimaryKey = true, Storage = "_ID")]
        public int ID
        {
            get { return _ID; }
        }
        private int _ID = default(int);
        
        [FieldAttribute("ContentType", FieldType.Text, Id = "c042a256-787d-4a6f-8a8a-cf6ab767f12d", ReadOnly = true, Storage = "_ContentType")]
        public string ContentType
        {
            get { return _ContentType; }
        }
        private string _ContentType = default(string);
        
        [FieldAttribute("Modified", FieldType.DateTime, Id = "28cf69c5-fa48-462a-b5cd-27b6f9d2bd5f", ReadOnly = true, Storage = "_Modified")]
        public System.DateTime? Modified
        {
            get { return _Modified; }
        }
        private System.DateTime? _Modified = default(System.DateTime?);
        
        [FieldAttribute("Created", FieldType.DateTime, Id = "8c06beca-0777-48f7-91c7-6da68bc07b69", ReadOnly = true, Storage = "_Created")]
        public System.DateTime? Created
        {
            get { return _Created; }
        }
        private System.DateTime? _Created = default(System.DateTime?);
        
        [FieldAttribute("_UIVersionString", FieldType.Text, Id = "dce8262a-3ae9-45aa-aab4-83bd75fb738a", ReadOnly = true, Storage = "_Version")]
        public string Version
        {
            get { return _Version; }
        }
        private string _Version = default(string);
        
        #region INotifyPropertyChanging members (public event PropertyChanging)

        public event PropertyChangingEventHandler PropertyChanging;

        [DebuggerNonUserCode]
        protected void SendPropertyChanging(string propertyName)
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        #endregion

        #region INotifyPropertyChanged members (public event PropertyChanged)

        public event PropertyChangedEventHandler PropertyChanged;

        [DebuggerNonUserCode]
        protected void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
	public partial class ScheduleDataSharePointDataContext
	{
		public SharePointList<MTCEngagement> MTCEngagements
		{
			get { return GetList<MTCEngagement>(); }
		}

		public SharePointList<ResourceData> ResourceData
		{
			get { return GetList<ResourceData>(); }
		}
        
        public SharePointList<RoomData> RoomData
        {
            get { return GetList<RoomData>(); }
        }
	}
}
namespace SharePointListSync.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\LocalScheduleData.sdf")]
        public string LocalScheduleDataConnectionString {
            get {
                return ((string)(this["LocalScheduleDataConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\LocalScheduleStore.sdf")]
        public string LocalScheduleStoreConnectionString {
            get {
                return ((string)(this["LocalScheduleStoreConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\Schedule.sdf")]
        public string ScheduleConnectionString {
            get {
                return ((string)(this["ScheduleConnectionString"]));
            }
        }
    }
}
