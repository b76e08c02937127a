#pragma warning disable 1591

namespace Fenvalix.LanveRa.Core.Domain
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ContentFilters")]
	[DataContractAttribute()]
	public class ContentFilter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _ContentFilterID;
		
		private string _StringToFilter;
		
		private string _ReplaceWith;
		
		private int _AccountID;
		
		private System.DateTime _CreateDate;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentFilterID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=1)]
		public int ContentFilterID
		{
			get
			{
				return this._ContentFilterID;
			}
			set
			{
				if ((this._ContentFilterID != value))
				{
					this.SendPropertyChanging();
					this._ContentFilterID = value;
					this.SendPropertyChanged("ContentFilterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StringToFilter", DbType="VarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=2)]
		public string StringToFilter
		{
			get
			{
				return this._StringToFilter;
			}
			set
			{
				if ((this._StringToFilter != value))
				{
					this.SendPropertyChanging();
					this._StringToFilter = value;
					this.SendPropertyChanged("StringToFilter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceWith", DbType="VarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=3)]
		public string ReplaceWith
		{
			get
			{
				return this._ReplaceWith;
			}
			set
			{
				if ((this._ReplaceWith != value))
				{
					this.SendPropertyChanging();
					this._ReplaceWith = value;
					this.SendPropertyChanged("ReplaceWith");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMemberAttribute(Order=4)]
		public int AccountID
		{
			get
			{
				return this._AccountID;
			}
			set
			{
				if ((this._AccountID != value))
				{
					this.SendPropertyChanging();
					this._AccountID = value;
					this.SendPropertyChanged("AccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="SmallDateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=5)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=6)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._TimeStamp = value;
					this.SendPropertyChanged("TimeStamp");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public ContentFilter()
		{
			Initialize();
		}
		
		private void Initialize()
		{
		}
		      
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
    }

	[DataContractAttribute()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailQueue_History")]
    public class MailQueue_History: INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _MailQueueID;
		
		private string _SerializedMailMessage;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _SendDate;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailQueueID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMemberAttribute(Order=1)]
		public long MailQueueID
		{
			get
			{
				return this._MailQueueID;
			}
			set
			{
				if ((this._MailQueueID != value))
				{
					this.SendPropertyChanging();
					this._MailQueueID = value;
					this.SendPropertyChanged("MailQueueID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerializedMailMessage", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string SerializedMailMessage
		{
			get
			{
				return this._SerializedMailMessage;
			}
			set
			{
				if ((this._SerializedMailMessage != value))
				{
					this.SendPropertyChanging();
					this._SerializedMailMessage = value;
					this.SendPropertyChanged("SerializedMailMessage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=3)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=4)]
		public System.DateTime SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this.SendPropertyChanging();
					this._SendDate = value;
					this.SendPropertyChanged("SendDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public MailQueue_History()
		{
			Initialize();
		}
		
		private void Initialize()
		{
		}
		      
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
    }

	[global::System.Runtime.Serialization.DataContractAttribute()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailQueue_Working")]
    public class MailQueue_Working : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _MailQueueID;
		
		private string _SerializedMailMessage;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _SendDate;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailQueueID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMemberAttribute(Order=1)]
		public long MailQueueID
		{
			get
			{
				return this._MailQueueID;
			}
			set
			{
				if ((this._MailQueueID != value))
				{
					this.SendPropertyChanging();
					this._MailQueueID = value;
					this.SendPropertyChanged("MailQueueID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerializedMailMessage", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string SerializedMailMessage
		{
			get
			{
				return this._SerializedMailMessage;
			}
			set
			{
				if ((this._SerializedMailMessage != value))
				{
					this.SendPropertyChanging();
					this._SerializedMailMessage = value;
					this.SendPropertyChanged("SerializedMailMessage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=3)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=4)]
		public System.DateTime SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this.SendPropertyChanging();
					this._SendDate = value;
					this.SendPropertyChanged("SendDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        public MailQueue_Working()
		{
			Initialize();
		}
		
		private void Initialize()
		{
		}
		      
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailQueue_Receiving")]
	[DataContractAttribute()]
	public class MailQueue_Receiving : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _MailQueueID;
		
		private string _SerializedMailMessage;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _SendDate;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailQueueID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMemberAttribute(Order=1)]
		public long MailQueueID
		{
			get
			{
				return this._MailQueueID;
			}
			set
			{
				if ((this._MailQueueID != value))
				{
					this.SendPropertyChanging();
					this._MailQueueID = value;
					this.SendPropertyChanged("MailQueueID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerializedMailMessage", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string SerializedMailMessage
		{
			get
			{
				return this._SerializedMailMessage;
			}
			set
			{
				if ((this._SerializedMailMessage != value))
				{
					this.SendPropertyChanging();
					this._SerializedMailMessage = value;
					this.SendPropertyChanged("SerializedMailMessage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=3)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=4)]
		public System.DateTime SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this.SendPropertyChanging();
					this._SendDate = value;
					this.SendPropertyChanged("SendDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        public MailQueue_Receiving()
		{
			Initialize();
		}
		
		private void Initialize()
		{
		}
		      
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
    }

	[DataContractAttribute()]
	public class pr_MailQueue_SwapReceivingAndWorking_GetWorkingResult
	{
		private long _MailQueueID;
		
		private string _SerializedMailMessage;
		
		private System.DateTime _CreateDate;
		
		private System.DateTime _SendDate;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailQueueID", DbType="BigInt NOT NULL")]
		[DataMemberAttribute(Order=1)]
		public long MailQueueID
		{
			get
			{
				return this._MailQueueID;
			}
			set
			{
				if ((this._MailQueueID != value))
				{
					this._MailQueueID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerializedMailMessage", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		[DataMemberAttribute(Order=2)]
		public string SerializedMailMessage
		{
			get
			{
				return this._SerializedMailMessage;
			}
			set
			{
				if ((this._SerializedMailMessage != value))
				{
					this._SerializedMailMessage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=3)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this._CreateDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDate", DbType="SmallDateTime NOT NULL")]
		[DataMemberAttribute(Order=4)]
		public System.DateTime SendDate
		{
			get
			{
				return this._SendDate;
			}
			set
			{
				if ((this._SendDate != value))
				{
					this._SendDate = value;
				}
			}
		}

        public pr_MailQueue_SwapReceivingAndWorking_GetWorkingResult()
        {
		}
    }
}
#pragma warning restore 1591
