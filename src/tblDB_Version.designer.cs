#pragma warning disable 1591

namespace KanuControl_40
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="tblDB_Version")]
	public partial class TblDB_Version : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DB_Version;
		
		private System.Nullable<System.DateTime> _DB_Datum;
		
		private string _DB_Bemerkung;

		public TblDB_Version()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DB_Version", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DB_Version
		{
			get
			{
				return this._DB_Version;
			}
			set
			{
				if ((this._DB_Version != value))
				{
					this.OnDB_VersionChanging(value);
					this.SendPropertyChanging();
					this._DB_Version = value;
					this.SendPropertyChanged("DB_Version");
					this.OnDB_VersionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DB_Datum", DbType="DateTime")]
		public System.Nullable<System.DateTime> DB_Datum
		{
			get
			{
				return this._DB_Datum;
			}
			set
			{
				if ((this._DB_Datum != value))
				{
					this.OnDB_DatumChanging(value);
					this.SendPropertyChanging();
					this._DB_Datum = value;
					this.SendPropertyChanged("DB_Datum");
					this.OnDB_DatumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DB_Bemerkung", DbType="NVarChar(30)")]
		public string DB_Bemerkung
		{
			get
			{
				return this._DB_Bemerkung;
			}
			set
			{
				if ((this._DB_Bemerkung != value))
				{
					this.OnDB_BemerkungChanging(value);
					this.SendPropertyChanging();
					this._DB_Bemerkung = value;
					this.SendPropertyChanged("DB_Bemerkung");
					this.OnDB_BemerkungChanged();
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

		partial void OnCreated();

		partial void OnDB_VersionChanging(string value);

		partial void OnDB_VersionChanged();

		partial void OnDB_DatumChanging(System.Nullable<System.DateTime> value);

		partial void OnDB_DatumChanged();

		partial void OnDB_BemerkungChanging(string value);

		partial void OnDB_BemerkungChanged();
	}
}
#pragma warning restore 1591
