namespace SharePointListSync {
	using GarviVel.SharePoint.Linq;
	using System.ComponentModel;
	using System;

	[global::GarviVel.SharePoint.Linq.ListAttribute(Name="MTC Engagements", Id="c14d39e4-be56-4145-a7ad-14bd1d0e1f24", Version=73, Path="/collab/Calendar/chicago/Lists/MTC Engagements")]
	public class MTCEngagements : INotifyPropertyChanged, INotifyPropertyChanging {
		
		private int _ID = 0;
		
		private string _ContentType = null;
		
		private System.DateTime? _Modified = default(System.DateTime?);
		
		private System.DateTime? _Created = default(System.DateTime?);
		
		private string _Version = null;
		
		private string _Customer;
		
		private System.Nullable<bool> _IntCall;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _StartDt2;
		
		private System.Nullable<System.DateTime> _IntCallDt;
		
		private System.Nullable<NDAStatus225eac68> _NDAStat;
		
		private System.Nullable<System.DateTime> _OOSentDt;
		
		private System.Nullable<System.DateTime> _EndDt2;
		
		private System.Nullable<bool> _InTool;
		
		private Status0bc9ea27 _Status;
		
		private System.Nullable<bool> _CustCall;
		
		private string _Comments;
		
		private System.Nullable<bool> _TEQRcd;
		
		private EngagementTypeDe51a3e1 _EngType;
		
		private System.Nullable<System.DateTime> _StartDt;
		
		private System.Nullable<System.DateTime> _CustCallDt;
		
		private string _Rep;
		
		private System.Nullable<System.DateTime> _TEQSntDt;
		
		private string _DocLink;
		
		private System.Nullable<bool> _OORcd;
		
		private GarviVel.SharePoint.Linq.EntityRef<ResourceData> _Lead;
		
		private GarviVel.SharePoint.Linq.EntityRef<RoomData> _Rm2;
		
		private GarviVel.SharePoint.Linq.EntityRef<RoomData> _Rm;
		
		private GarviVel.SharePoint.Linq.EntityRef<ResourceData> _Second;
		
		private GarviVel.SharePoint.Linq.EntityRef<ResourceData> _Third;
		
		private string _WorkSpace;
		
		#pragma warning disable 0067
		public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
			
		#pragma warning disable 0067
		public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Title", Id="fa564e0f-0c70-4ab9-b863-0177e6ddd247", Storage="_Customer", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string Customer {
			get {
				return this._Customer;
			}
			set {
				if ((this._Customer != value)) {
					this.SendPropertyChanging("Customer");
					this._Customer = value;
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Internal Call Happen", Id="5f3d4dbb-7073-421e-8c1e-fdce01114f71", Storage="_IntCall", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Boolean)]
		public System.Nullable<bool> IntCall {
			get {
				return this._IntCall;
			}
			set {
				if ((this._IntCall != value)) {
					this.SendPropertyChanging("IntCall");
					this._IntCall = value;
					this.SendPropertyChanged("IntCall");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="End Date_0c6123bb", Id="045aa9e3-3266-44a6-a62d-0680a78c1f12", Storage="_EndDate", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> EndDate {
			get {
				return this._EndDate;
			}
			set {
				if ((this._EndDate != value)) {
					this.SendPropertyChanging("EndDate");
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Start Date 2_8b73557", Id="0179d062-2db1-4f6e-9293-170b174b07a1", Storage="_StartDt2", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> StartDt2 {
			get {
				return this._StartDt2;
			}
			set {
				if ((this._StartDt2 != value)) {
					this.SendPropertyChanging("StartDt2");
					this._StartDt2 = value;
					this.SendPropertyChanged("StartDt2");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Internal Call Date_6", Id="7ea400a5-617f-41c3-b3fe-6b3db191adfc", Storage="_IntCallDt", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> IntCallDt {
			get {
				return this._IntCallDt;
			}
			set {
				if ((this._IntCallDt != value)) {
					this.SendPropertyChanging("IntCallDt");
					this._IntCallDt = value;
					this.SendPropertyChanged("IntCallDt");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="NDA Status_225eac68", Id="4e5b3767-9c75-4642-8543-1697f0519a35", Storage="_NDAStat", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Choice)]
		public System.Nullable<NDAStatus225eac68> NDAStat {
			get {
				return this._NDAStat;
			}
			set {
				if ((this._NDAStat != value)) {
					this.SendPropertyChanging("NDAStat");
					this._NDAStat = value;
					this.SendPropertyChanged("NDAStat");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="OO Sent Date_1a89282", Id="9335a9ac-6881-4f63-a48b-23c45129503b", Storage="_OOSentDt", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> OOSentDt {
			get {
				return this._OOSentDt;
			}
			set {
				if ((this._OOSentDt != value)) {
					this.SendPropertyChanging("OOSentDt");
					this._OOSentDt = value;
					this.SendPropertyChanged("OOSentDt");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="End Date 2_644ab2f3", Id="84eb7bfb-3603-4d65-86dc-c0f766b0c9e2", Storage="_EndDt2", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> EndDt2 {
			get {
				return this._EndDt2;
			}
			set {
				if ((this._EndDt2 != value)) {
					this.SendPropertyChanging("EndDt2");
					this._EndDt2 = value;
					this.SendPropertyChanged("EndDt2");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="InTool_673e4200", Id="a405131b-1d9b-4bab-ad92-bc19525aeca2", Storage="_InTool", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Boolean)]
		public System.Nullable<bool> InTool {
			get {
				return this._InTool;
			}
			set {
				if ((this._InTool != value)) {
					this.SendPropertyChanging("InTool");
					this._InTool = value;
					this.SendPropertyChanged("InTool");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Status_0bc9ea27", Id="07f21405-e84e-403a-979a-1b1f9e386df9", Storage="_Status", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Choice)]
		public Status0bc9ea27 Status {
			get {
				return this._Status;
			}
			set {
				if ((this._Status != value)) {
					this.SendPropertyChanging("Status");
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Customer Call Happen", Id="44b3da9f-04fa-4f8d-8a92-1e17704849c4", Storage="_CustCall", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Boolean)]
		public System.Nullable<bool> CustCall {
			get {
				return this._CustCall;
			}
			set {
				if ((this._CustCall != value)) {
					this.SendPropertyChanging("CustCall");
					this._CustCall = value;
					this.SendPropertyChanged("CustCall");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Comments_9e0d42d2", Id="2254e73d-1107-40c1-95b2-e8a7c2a2c974", Storage="_Comments", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Note)]
		public string Comments {
			get {
				return this._Comments;
			}
			set {
				if ((this._Comments != value)) {
					this.SendPropertyChanging("Comments");
					this._Comments = value;
					this.SendPropertyChanged("Comments");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="TEQ Received_f83cdc06", Id="f9f69191-3009-4ef1-96a2-540218e86a22", Storage="_TEQRcd", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Boolean)]
		public System.Nullable<bool> TEQRcd {
			get {
				return this._TEQRcd;
			}
			set {
				if ((this._TEQRcd != value)) {
					this.SendPropertyChanging("TEQRcd");
					this._TEQRcd = value;
					this.SendPropertyChanged("TEQRcd");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Engagement Type_de51a3e1", Id="97f98fbe-33d7-4d1b-88c3-9b618193d43b", Storage="_EngType", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Choice)]
		public EngagementTypeDe51a3e1 EngType {
			get {
				return this._EngType;
			}
			set {
				if ((this._EngType != value)) {
					this.SendPropertyChanging("EngType");
					this._EngType = value;
					this.SendPropertyChanged("EngType");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Start Date_10dd48a7", Id="42f9945f-2129-418e-bd11-3c3041356a4f", Storage="_StartDt", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> StartDt {
			get {
				return this._StartDt;
			}
			set {
				if ((this._StartDt != value)) {
					this.SendPropertyChanging("StartDt");
					this._StartDt = value;
					this.SendPropertyChanged("StartDt");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Customer Call Date_3", Id="3d0801b1-1c8a-4038-b56b-ad146f352079", Storage="_CustCallDt", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> CustCallDt {
			get {
				return this._CustCallDt;
			}
			set {
				if ((this._CustCallDt != value)) {
					this.SendPropertyChanging("CustCallDt");
					this._CustCallDt = value;
					this.SendPropertyChanged("CustCallDt");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Rep_d38c10ad", Id="d3a6fb7c-cc3d-4554-bf2f-7989052e9e1c", Storage="_Rep", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string Rep {
			get {
				return this._Rep;
			}
			set {
				if ((this._Rep != value)) {
					this.SendPropertyChanging("Rep");
					this._Rep = value;
					this.SendPropertyChanged("Rep");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="TEQ Sent Date_348499", Id="6d956a7c-55cd-4b62-8e36-1186998c4d36", Storage="_TEQSntDt", FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> TEQSntDt {
			get {
				return this._TEQSntDt;
			}
			set {
				if ((this._TEQSntDt != value)) {
					this.SendPropertyChanging("TEQSntDt");
					this._TEQSntDt = value;
					this.SendPropertyChanged("TEQSntDt");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="DocLink_a2f8aed2", Id="de432d9c-398c-4166-933c-2ed15f42a38b", Storage="_DocLink", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string DocLink {
			get {
				return this._DocLink;
			}
			set {
				if ((this._DocLink != value)) {
					this.SendPropertyChanging("DocLink");
					this._DocLink = value;
					this.SendPropertyChanged("DocLink");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="OO Received_492461f9", Id="6b4b5485-63cc-4623-931b-f42a819ca186", Storage="_OORcd", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Boolean)]
		public System.Nullable<bool> OORcd {
			get {
				return this._OORcd;
			}
			set {
				if ((this._OORcd != value)) {
					this.SendPropertyChanging("OORcd");
					this._OORcd = value;
					this.SendPropertyChanged("OORcd");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Lead Resource", Id="e5615ec6-85ad-4606-93b4-71558b04d007", Storage="_Lead", LookupDisplayField="Title", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Lookup)]
		public ResourceData Lead {
			get {
				return this._Lead.Entity;
			}
			set {
				if ((this._Lead.Entity != value)) {
					this.SendPropertyChanging("Lead");
					this._Lead.Entity = value;
					this.SendPropertyChanged("Lead");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Room 2", Id="62d91348-998f-4b58-b682-e28a386588d8", Storage="_Rm2", LookupDisplayField="Title", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Lookup)]
		public RoomData Rm2 {
			get {
				return this._Rm2.Entity;
			}
			set {
				if ((this._Rm2.Entity != value)) {
					this.SendPropertyChanging("Rm2");
					this._Rm2.Entity = value;
					this.SendPropertyChanged("Rm2");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Room", Id="14d2db96-21ab-41ee-a73e-e510a7c208d0", Storage="_Rm", LookupDisplayField="Title", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Lookup)]
		public RoomData Rm {
			get {
				return this._Rm.Entity;
			}
			set {
				if ((this._Rm.Entity != value)) {
					this.SendPropertyChanging("Rm");
					this._Rm.Entity = value;
					this.SendPropertyChanged("Rm");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Second Resource", Id="9f2e3868-3689-474b-a716-86890683fd13", Storage="_Second", LookupDisplayField="Title", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Lookup)]
		public ResourceData Second {
			get {
				return this._Second.Entity;
			}
			set {
				if ((this._Second.Entity != value)) {
					this.SendPropertyChanging("Second");
					this._Second.Entity = value;
					this.SendPropertyChanged("Second");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Third Resource", Id="d2f9d6ce-b744-4d3d-b667-a37360a55959", Storage="_Third", LookupDisplayField="Title", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Lookup)]
		public ResourceData Third {
			get {
				return this._Third.Entity;
			}
			set {
				if ((this._Third.Entity != value)) {
					this.SendPropertyChanging("Third");
					this._Third.Entity = value;
					this.SendPropertyChanged("Third");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="WorkspaceLink", Id="8ca6e009-46ed-4825-b0d0-5fad2980e16a", Storage="_WorkSpace", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string WorkSpace {
			get {
				return this._WorkSpace;
			}
			set {
				if ((this._WorkSpace != value)) {
					this.SendPropertyChanging("WorkSpace");
					this._WorkSpace = value;
					this.SendPropertyChanged("WorkSpace");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="ID", Id="1d22ea11-1e32-424e-89ab-9fedbadb6ce1", Storage="_ID", ReadOnly=true, PrimaryKey=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.Counter)]
		public int ID {
			get {
				return this._ID;
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="ContentType", Id="c042a256-787d-4a6f-8a8a-cf6ab767f12d", Storage="_ContentType", ReadOnly=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string ContentType {
			get {
				return this._ContentType;
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Modified", Id="28cf69c5-fa48-462a-b5cd-27b6f9d2bd5f", Storage="_Modified", ReadOnly=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> Modified {
			get {
				return this._Modified;
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Created", Id="8c06beca-0777-48f7-91c7-6da68bc07b69", Storage="_Created", ReadOnly=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> Created {
			get {
				return this._Created;
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="_UIVersionString", Id="dce8262a-3ae9-45aa-aab4-83bd75fb738a", Storage="_Version", ReadOnly=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string Version {
			get {
				return this._Version;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected void SendPropertyChanging(string propertyName) {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::GarviVel.SharePoint.Linq.ListAttribute(Name="ResourceData", Id="290851fa-52e2-4c77-b9f1-1281195a3614", Version=4, Path="/collab/Calendar/chicago/Lists/ResourceData")]
	public class ResourceData : INotifyPropertyChanged, INotifyPropertyChanging {
		
		private int _ID = 0;
		
		private System.DateTime? _Modified = default(System.DateTime?);
		
		private string _Alias;
		
		#pragma warning disable 0067
		public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
			
		#pragma warning disable 0067
		public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Title", Id="fa564e0f-0c70-4ab9-b863-0177e6ddd247", Storage="_Alias", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string Alias {
			get {
				return this._Alias;
			}
			set {
				if ((this._Alias != value)) {
					this.SendPropertyChanging("Alias");
					this._Alias = value;
					this.SendPropertyChanged("Alias");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="ID", Id="1d22ea11-1e32-424e-89ab-9fedbadb6ce1", Storage="_ID", ReadOnly=true, PrimaryKey=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.Counter)]
		public int ID {
			get {
				return this._ID;
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Modified", Id="28cf69c5-fa48-462a-b5cd-27b6f9d2bd5f", Storage="_Modified", ReadOnly=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> Modified {
			get {
				return this._Modified;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected void SendPropertyChanging(string propertyName) {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::GarviVel.SharePoint.Linq.ListAttribute(Name="RoomData", Id="14223aea-5a55-4c3a-ae2f-81df448c9669", Version=1, Path="/collab/Calendar/chicago/Lists/RoomData")]
	public class RoomData : INotifyPropertyChanged, INotifyPropertyChanging {
		
		private int _ID = 0;
		
		private System.DateTime? _Modified = default(System.DateTime?);
		
		private string _Room;
		
		#pragma warning disable 0067
		public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0067
			
		#pragma warning disable 0067
		public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0067
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Title", Id="fa564e0f-0c70-4ab9-b863-0177e6ddd247", Storage="_Room", FieldType=global::GarviVel.SharePoint.Linq.FieldType.Text)]
		public string Room {
			get {
				return this._Room;
			}
			set {
				if ((this._Room != value)) {
					this.SendPropertyChanging("Room");
					this._Room = value;
					this.SendPropertyChanged("Room");
				}
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="ID", Id="1d22ea11-1e32-424e-89ab-9fedbadb6ce1", Storage="_ID", ReadOnly=true, PrimaryKey=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.Counter)]
		public int ID {
			get {
				return this._ID;
			}
		}
		
		[global::GarviVel.SharePoint.Linq.FieldAttribute(Name="Modified", Id="28cf69c5-fa48-462a-b5cd-27b6f9d2bd5f", Storage="_Modified", ReadOnly=true, FieldType=global::GarviVel.SharePoint.Linq.FieldType.DateTime)]
		public System.Nullable<System.DateTime> Modified {
			get {
				return this._Modified;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected void SendPropertyChanging(string propertyName) {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	public class ScheduleInfoSharePointDataContext : SharePointDataContext {
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public ScheduleInfoSharePointDataContext(System.Uri wsUri) : 
				base(wsUri) {
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public ScheduleInfoSharePointDataContext(Microsoft.SharePoint.SPSite site) : 
				base(new GarviVel.SharePoint.Linq.Providers.ObjectModelSharePointDataProvider(site)) {
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public ScheduleInfoSharePointDataContext() : 
				base(new System.Uri("http://sharepoint.example/collab/calendar/chicago")) {
		}
		
		public SharePointList<MTCEngagements> MTCEngagements {
			get {
				return this.GetList<MTCEngagements>();
			}
		}
		
		public SharePointList<ResourceData> ResourceData {
			get {
				return this.GetList<ResourceData>();
			}
		}
		
		public SharePointList<RoomData> RoomData {
			get {
				return this.GetList<RoomData>();
			}
		}
	}
}
