using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace SharePointListSync
{
    public class Schedule : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public Schedule(string connection) : base(connection, mappingSource)
        {
        }

        public Schedule(IDbConnection connection) : base(connection, mappingSource)
        {
        }

        public Schedule(string connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public Schedule(IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public Table<Resources> Resources
        {
            get { return GetTable<Resources>(); }
        }

        public Table<Rooms> Rooms
        {
            get { return GetTable<Rooms>(); }
        }

        public Table<ScheduleData> ScheduleData
        {
            get { return GetTable<ScheduleData>(); }
        }
    }
    [Table]
    public class Resources : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _ResId;
        private string _ResourceAlias;
        private string _ResourceName;

        public Resources()
        {
        }

        [Column(Storage = "_ResId", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long ResId
        {
            get { return _ResId; }
            set
            {
                if ((_ResId != value))
                {
                    SendPropertyChanging();
                    _ResId = value;
                    SendPropertyChanged("ResId");
                }
            }
        }

        [Column(Storage = "_ResourceAlias", DbType = "NVarChar(50)")]
        public string ResourceAlias
        {
            get { return _ResourceAlias; }
            set
            {
                if ((_ResourceAlias != value))
                {
                    SendPropertyChanging();
                    _ResourceAlias = value;
                    SendPropertyChanged("ResourceAlias");
                }
            }
        }

        [Column(Storage = "_ResourceName", DbType = "NVarChar(50)")]
        public string ResourceName
        {
            get { return _ResourceName; }
            set
            {
                if ((_ResourceName != value))
                {
                    SendPropertyChanging();
                    _ResourceName = value;
                    SendPropertyChanged("ResourceName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            var handler = PropertyChanging;
            if ((handler != null))
                handler(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            var handler = PropertyChanged;
            if ((handler != null))
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table]
    public class Rooms : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _RoomId;
        private string _RoomDesc;

        public Rooms()
        {
        }

        [Column(Storage = "_RoomId", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long RoomId
        {
            get { return _RoomId; }
            set
            {
                if ((_RoomId != value))
                {
                    SendPropertyChanging();
                    _RoomId = value;
                    SendPropertyChanged("RoomId");
                }
            }
        }

        [Column(Storage = "_RoomDesc", DbType = "NVarChar(50)")]
        public string RoomDesc
        {
            get { return _RoomDesc; }
            set
            {
                if ((_RoomDesc != value))
                {
                    SendPropertyChanging();
                    _RoomDesc = value;
                    SendPropertyChanged("RoomDesc");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            var handler = PropertyChanging;
            if ((handler != null))
                handler(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            var handler = PropertyChanged;
            if ((handler != null))
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Table]
    public class ScheduleData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private DateTime? _UpdatedOn;

        private string _Customer;

        private string _EngagementTpe;

        private string _Lead;

        private string _Second;

        private string _Third;

        private string _Rep;

        private DateTime? _StartDate;

        private DateTime? _EndDate;

        private string _Room;

        private string _Status;

        private DateTime? _OOsent;

        private byte? _OORecd;

        private byte? _InTool;

        private DateTime? _InternalCallDt;

        private byte? _InternalCallHd;

        private DateTime? _TEQSentDt;

        private byte? _TEQRecd;

        private DateTime? _CustomerCallDt;

        private byte? _CustomerCall;

        private string _NDSStatus;

        private string _Comments;

        private DateTime? _StartDt2;

        private DateTime? _EndDt2;

        private string _Room2;

        private string _DocLink;

        private string _WorkspaceLink;

        private long _ItemID;

        public ScheduleData()
        {
        }

        [Column(Storage = "_UpdatedOn", DbType = "DateTime")]
        public DateTime? UpdatedOn
        {
            get { return _UpdatedOn; }
            set
            {
                if ((_UpdatedOn != value))
                {
                    SendPropertyChanging();
                    _UpdatedOn = value;
                    SendPropertyChanged("UpdatedOn");
                }
            }
        }

        [Column(Storage = "_Customer", DbType = "NVarChar(50)")]
        public string Customer
        {
            get { return _Customer; }
            set
            {
                if ((_Customer != value))
                {
                    SendPropertyChanging();
                    _Customer = value;
                    SendPropertyChanged("Customer");
                }
            }
        }

        [Column(Storage = "_EngagementTpe", DbType = "NVarChar(50)")]
        public string EngagementTpe
        {
            get { return _EngagementTpe; }
            set
            {
                if ((_EngagementTpe != value))
                {
                    SendPropertyChanging();
                    _EngagementTpe = value;
                    SendPropertyChanged("EngagementTpe");
                }
            }
        }

        [Column(Storage = "_Lead", DbType = "NVarChar(50)")]
        public string Lead
        {
            get { return _Lead; }
            set
            {
                if ((_Lead != value))
                {
                    SendPropertyChanging();
                    _Lead = value;
                    SendPropertyChanged("Lead");
                }
            }
        }

        [Column(Storage = "_Second", DbType = "NVarChar(50)")]
        public string Second
        {
            get { return _Second; }
            set
            {
                if ((_Second != value))
                {
                    SendPropertyChanging();
                    _Second = value;
                    SendPropertyChanged("Second");
                }
            }
        }

        [Column(Storage = "_Third", DbType = "NVarChar(50)")]
        public string Third
        {
            get { return _Third; }
            set
            {
                if ((_Third != value))
                {
                    SendPropertyChanging();
                    _Third = value;
                    SendPropertyChanged("Third");
                }
            }
        }

        [Column(Storage = "_Rep", DbType = "NVarChar(50)")]
        public string Rep
        {
            get { return _Rep; }
            set
            {
                if ((_Rep != value))
                {
                    SendPropertyChanging();
                    _Rep = value;
                    SendPropertyChanged("Rep");
                }
            }
        }

        [Column(Storage = "_StartDate", DbType = "DateTime")]
        public DateTime? StartDate
        {
            get { return _StartDate; }
            set
            {
                if ((_StartDate != value))
                {
                    SendPropertyChanging();
                    _StartDate = value;
                    SendPropertyChanged("StartDate");
                }
            }
        }

        [Column(Storage = "_EndDate", DbType = "DateTime")]
        public DateTime? EndDate
        {
            get { return _EndDate; }
            set
            {
                if ((_EndDate != value))
                {
                    SendPropertyChanging();
                    _EndDate = value;
                    SendPropertyChanged("EndDate");
                }
            }
        }

        [Column(Storage = "_Room", DbType = "NVarChar(100)")]
        public string Room
        {
            get { return _Room; }
            set
            {
                if ((_Room != value))
                {
                    SendPropertyChanging();
                    _Room = value;
                    SendPropertyChanged("Room");
                }
            }
        }

        [Column(Storage = "_Status", DbType = "NVarChar(50)")]
        public string Status
        {
            get { return _Status; }
            set
            {
                if ((_Status != value))
                {
                    SendPropertyChanging();
                    _Status = value;
                    SendPropertyChanged("Status");
                }
            }
        }

        [Column(Storage = "_OOsent", DbType = "DateTime")]
        public DateTime? OOsent
        {
            get { return _OOsent; }
            set
            {
                if ((_OOsent != value))
                {
                    SendPropertyChanging();
                    _OOsent = value;
                    SendPropertyChanged("OOsent");
                }
            }
        }

        [Column(Storage = "_OORecd", DbType = "TinyInt")]
        public byte? OORecd
        {
            get { return _OORecd; }
            set
            {
                if ((_OORecd != value))
                {
                    SendPropertyChanging();
                    _OORecd = value;
                    SendPropertyChanged("OORecd");
                }
            }
        }

        [Column(Storage = "_InTool", DbType = "TinyInt")]
        public byte? InTool
        {
            get { return _InTool; }
            set
            {
                if ((_InTool != value))
                {
                    SendPropertyChanging();
                    _InTool = value;
                    SendPropertyChanged("InTool");
                }
            }
        }

        [Column(Storage = "_InternalCallDt", DbType = "DateTime")]
        public DateTime? InternalCallDt
        {
            get { return _InternalCallDt; }
            set
            {
                if ((_InternalCallDt != value))
                {
                    SendPropertyChanging();
                    _InternalCallDt = value;
                    SendPropertyChanged("InternalCallDt");
                }
            }
        }

        [Column(Storage = "_InternalCallHd", DbType = "TinyInt")]
        public byte? InternalCallHd
        {
            get { return _InternalCallHd; }
            set
            {
                if ((_InternalCallHd != value))
                {
                    SendPropertyChanging();
                    _InternalCallHd = value;
                    SendPropertyChanged("InternalCallHd");
                }
            }
        }

        [Column(Storage = "_TEQSentDt", DbType = "DateTime")]
        public DateTime? TEQSentDt
        {
            get { return _TEQSentDt; }
            set
            {
                if ((_TEQSentDt != value))
                {
                    SendPropertyChanging();
                    _TEQSentDt = value;
                    SendPropertyChanged("TEQSentDt");
                }
            }
        }

        [Column(Storage = "_TEQRecd", DbType = "TinyInt")]
        public byte? TEQRecd
        {
            get { return _TEQRecd; }
            set
            {
                if ((_TEQRecd != value))
                {
                    SendPropertyChanging();
                    _TEQRecd = value;
                    SendPropertyChanged("TEQRecd");
                }
            }
        }

        [Column(Storage = "_CustomerCallDt", DbType = "DateTime")]
        public DateTime? CustomerCallDt
        {
            get { return _CustomerCallDt; }
            set
            {
                if ((_CustomerCallDt != value))
                {
                    SendPropertyChanging();
                    _CustomerCallDt = value;
                    SendPropertyChanged("CustomerCallDt");
                }
            }
        }

        [Column(Storage = "_CustomerCall", DbType = "TinyInt")]
        public byte? CustomerCall
        {
            get { return _CustomerCall; }
            set
            {
                if ((_CustomerCall != value))
                {
                    SendPropertyChanging();
                    _CustomerCall = value;
                    SendPropertyChanged("CustomerCall");
                }
            }
        }

        [Column(Storage = "_NDSStatus", DbType = "NVarChar(50)")]
        public string NDSStatus
        {
            get { return _NDSStatus; }
            set
            {
                if ((_NDSStatus != value))
                {
                    SendPropertyChanging();
                    _NDSStatus = value;
                    SendPropertyChanged("NDSStatus");
                }
            }
        }

        [Column(Storage = "_Comments", DbType = "NVarChar(500)")]
        public string Comments
        {
            get { return _Comments; }
            set
            {
                if ((_Comments != value))
                {
                    SendPropertyChanging();
                    _Comments = value;
                    SendPropertyChanged("Comments");
                }
            }
        }

        [Column(Storage = "_StartDt2", DbType = "DateTime")]
        public DateTime? StartDt2
        {
            get { return _StartDt2; }
            set
            {
                if ((_StartDt2 != value))
                {
                    SendPropertyChanging();
                    _StartDt2 = value;
                    SendPropertyChanged("StartDt2");
                }
            }
        }

        [Column(Storage = "_EndDt2", DbType = "DateTime")]
        public DateTime? EndDt2
        {
            get { return _EndDt2; }
            set
            {
                if ((_EndDt2 != value))
                {
                    SendPropertyChanging();
                    _EndDt2 = value;
                    SendPropertyChanged("EndDt2");
                }
            }
        }

        [Column(Storage = "_Room2", DbType = "NVarChar(50)")]
        public string Room2
        {
            get { return _Room2; }
            set
            {
                if ((_Room2 != value))
                {
                    SendPropertyChanging();
                    _Room2 = value;
                    SendPropertyChanged("Room2");
                }
            }
        }

        [Column(Storage = "_DocLink", DbType = "NVarChar(100)")]
        public string DocLink
        {
            get { return _DocLink; }
            set
            {
                if ((_DocLink != value))
                {
                    SendPropertyChanging();
                    _DocLink = value;
                    SendPropertyChanged("DocLink");
                }
            }
        }

        [Column(Storage = "_WorkspaceLink", DbType = "NVarChar(100)")]
        public string WorkspaceLink
        {
            get { return _WorkspaceLink; }
            set
            {
                if ((_WorkspaceLink != value))
                {
                    SendPropertyChanging();
                    _WorkspaceLink = value;
                    SendPropertyChanged("WorkspaceLink");
                }
            }
        }

        [Column(Storage = "_ItemID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long ItemID
        {
            get { return _ItemID; }
            set
            {
                if ((_ItemID != value))
                {
                    SendPropertyChanging();
                    _ItemID = value;
                    SendPropertyChanged("ItemID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            var handler = PropertyChanging;
            if ((handler != null))
                handler(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            var handler = PropertyChanged;
            if ((handler != null))
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
#pragma warning restore 1591
