/*
 * Maps a table row to an object with an identity key and string columns for name, address and bank
 * data. Its setters use the same sequence as Veranstaltung: partial hook, PropertyChanging, field
 * write, PropertyChanged with the name, partial hook, all skipped when the value is unchanged. It
 * owns two child collections, Mitglied and Veranstaltung, each an EntitySet whose attach and
 * detach callbacks set or clear the child's Verein reference. For Veranstaltung the link runs both
 * ways: setting Veranstaltung.Verein adds the event to this collection, adding to the collection
 * sets Veranstaltung.Verein, and each side finds nothing left to change when the other calls back.
 */
namespace KanuControl_40.Properties
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Verein : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance; its empty property name tells PropertyChanging listeners only
		/// that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key; it is 0 on a new object until it is set or filled in from the database
		/// after an insert.
		/// </summary>
		private int _Verein_ID;
		
		private string _Verein_Name;
		
		private string _Verein_Kurz;
		
		private string _Verein_Strasse;
		
		private string _Verein_PLZ;
		
		private string _Verein_Ort;
		
		private string _Verein_TelP;
		
		private string _Verein_KZ;
		
		private string _Verein_KtoNr;
		
		private string _Verein_BLZ;
		
		private string _Verein_Bankname;
		
		private string _Verein_KontoInhaber;
		
		private string _Verein_KI_Anschrift;
		
		/// <summary>
		/// Rows whose Verein_ID matches this Verein_ID; created in the constructor with callbacks
		/// that keep each child's Verein reference in step.
		/// </summary>
		private EntitySet<Mitglied> _Mitglied;
		
		private EntitySet<Veranstaltung> _Veranstaltung;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnVerein_IDChanging(int value);
    partial void OnVerein_IDChanged();
    partial void OnVerein_NameChanging(string value);
    partial void OnVerein_NameChanged();
    partial void OnVerein_KurzChanging(string value);
    partial void OnVerein_KurzChanged();
    partial void OnVerein_StrasseChanging(string value);
    partial void OnVerein_StrasseChanged();
    partial void OnVerein_PLZChanging(string value);
    partial void OnVerein_PLZChanged();
    partial void OnVerein_OrtChanging(string value);
    partial void OnVerein_OrtChanged();
    partial void OnVerein_TelPChanging(string value);
    partial void OnVerein_TelPChanged();
    partial void OnVerein_KZChanging(string value);
    partial void OnVerein_KZChanged();
    partial void OnVerein_KtoNrChanging(string value);
    partial void OnVerein_KtoNrChanged();
    partial void OnVerein_BLZChanging(string value);
    partial void OnVerein_BLZChanged();
    partial void OnVerein_BanknameChanging(string value);
    partial void OnVerein_BanknameChanged();
    partial void OnVerein_KontoInhaberChanging(string value);
    partial void OnVerein_KontoInhaberChanged();
    partial void OnVerein_KI_AnschriftChanging(string value);
    partial void OnVerein_KI_AnschriftChanged();
    #endregion
		
		/// <summary>
		/// Both collections are created before OnCreated runs, so an implementation of that hook
		/// can already use them.
		/// </summary>
		public Verein()
		{
			this._Mitglied = new EntitySet<Mitglied>(new Action<Mitglied>(this.attach_Mitglied), new Action<Mitglied>(this.detach_Mitglied));
			this._Veranstaltung = new EntitySet<Veranstaltung>(new Action<Veranstaltung>(this.attach_Veranstaltung), new Action<Veranstaltung>(this.detach_Veranstaltung));
			OnCreated();
		}
		
		/// <summary>
		/// Used as OtherKey by the Veranstaltung association, so assigning this object to
		/// Veranstaltung.Verein copies the current value into that row's Verein_ID; before an
		/// insert the copied value is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Verein_ID
		{
			get
			{
				return this._Verein_ID;
			}
			set
			{
				// An unchanged key returns without hooks or events, so re-setting the same number
				// is harmless.
				if ((this._Verein_ID != value))
				{
					this.OnVerein_IDChanging(value);
					this.SendPropertyChanging();
					this._Verein_ID = value;
					this.SendPropertyChanged("Verein_ID");
					this.OnVerein_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_Name", DbType="NVarChar(50)")]
		public string Verein_Name
		{
			get
			{
				return this._Verein_Name;
			}
			set
			{
				// Strings compare by value, so assigning equal text raises no events; the
				// NVarChar(50) length is not checked here.
				if ((this._Verein_Name != value))
				{
					this.OnVerein_NameChanging(value);
					this.SendPropertyChanging();
					this._Verein_Name = value;
					this.SendPropertyChanged("Verein_Name");
					this.OnVerein_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_Kurz", DbType="NVarChar(10)")]
		public string Verein_Kurz
		{
			get
			{
				return this._Verein_Kurz;
			}
			set
			{
				if ((this._Verein_Kurz != value))
				{
					this.OnVerein_KurzChanging(value);
					this.SendPropertyChanging();
					this._Verein_Kurz = value;
					this.SendPropertyChanged("Verein_Kurz");
					this.OnVerein_KurzChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_Strasse", DbType="NVarChar(50)")]
		public string Verein_Strasse
		{
			get
			{
				return this._Verein_Strasse;
			}
			set
			{
				if ((this._Verein_Strasse != value))
				{
					this.OnVerein_StrasseChanging(value);
					this.SendPropertyChanging();
					this._Verein_Strasse = value;
					this.SendPropertyChanged("Verein_Strasse");
					this.OnVerein_StrasseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_PLZ", DbType="NVarChar(20)")]
		public string Verein_PLZ
		{
			get
			{
				return this._Verein_PLZ;
			}
			set
			{
				if ((this._Verein_PLZ != value))
				{
					this.OnVerein_PLZChanging(value);
					this.SendPropertyChanging();
					this._Verein_PLZ = value;
					this.SendPropertyChanged("Verein_PLZ");
					this.OnVerein_PLZChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_Ort", DbType="NVarChar(50)")]
		public string Verein_Ort
		{
			get
			{
				return this._Verein_Ort;
			}
			set
			{
				if ((this._Verein_Ort != value))
				{
					this.OnVerein_OrtChanging(value);
					this.SendPropertyChanging();
					this._Verein_Ort = value;
					this.SendPropertyChanged("Verein_Ort");
					this.OnVerein_OrtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_TelP", DbType="NVarChar(20)")]
		public string Verein_TelP
		{
			get
			{
				return this._Verein_TelP;
			}
			set
			{
				if ((this._Verein_TelP != value))
				{
					this.OnVerein_TelPChanging(value);
					this.SendPropertyChanging();
					this._Verein_TelP = value;
					this.SendPropertyChanged("Verein_TelP");
					this.OnVerein_TelPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_KZ", DbType="NVarChar(20)")]
		public string Verein_KZ
		{
			get
			{
				return this._Verein_KZ;
			}
			set
			{
				if ((this._Verein_KZ != value))
				{
					this.OnVerein_KZChanging(value);
					this.SendPropertyChanging();
					this._Verein_KZ = value;
					this.SendPropertyChanged("Verein_KZ");
					this.OnVerein_KZChanged();
				}
			}
		}
		
		/// <summary>
		/// Account number and bank code are strings, so leading zeros are kept; the lengths in
		/// DbType, 15 and 8, are not checked by the setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_KtoNr", DbType="NVarChar(15)")]
		public string Verein_KtoNr
		{
			get
			{
				return this._Verein_KtoNr;
			}
			set
			{
				if ((this._Verein_KtoNr != value))
				{
					this.OnVerein_KtoNrChanging(value);
					this.SendPropertyChanging();
					this._Verein_KtoNr = value;
					this.SendPropertyChanged("Verein_KtoNr");
					this.OnVerein_KtoNrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_BLZ", DbType="NVarChar(8)")]
		public string Verein_BLZ
		{
			get
			{
				return this._Verein_BLZ;
			}
			set
			{
				if ((this._Verein_BLZ != value))
				{
					this.OnVerein_BLZChanging(value);
					this.SendPropertyChanging();
					this._Verein_BLZ = value;
					this.SendPropertyChanged("Verein_BLZ");
					this.OnVerein_BLZChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_Bankname", DbType="NVarChar(50)")]
		public string Verein_Bankname
		{
			get
			{
				return this._Verein_Bankname;
			}
			set
			{
				if ((this._Verein_Bankname != value))
				{
					this.OnVerein_BanknameChanging(value);
					this.SendPropertyChanging();
					this._Verein_Bankname = value;
					this.SendPropertyChanged("Verein_Bankname");
					this.OnVerein_BanknameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_KontoInhaber", DbType="NVarChar(50)")]
		public string Verein_KontoInhaber
		{
			get
			{
				return this._Verein_KontoInhaber;
			}
			set
			{
				if ((this._Verein_KontoInhaber != value))
				{
					this.OnVerein_KontoInhaberChanging(value);
					this.SendPropertyChanging();
					this._Verein_KontoInhaber = value;
					this.SendPropertyChanged("Verein_KontoInhaber");
					this.OnVerein_KontoInhaberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_KI_Anschrift", DbType="NVarChar(80)")]
		public string Verein_KI_Anschrift
		{
			get
			{
				return this._Verein_KI_Anschrift;
			}
			set
			{
				if ((this._Verein_KI_Anschrift != value))
				{
					this.OnVerein_KI_AnschriftChanging(value);
					this.SendPropertyChanging();
					this._Verein_KI_Anschrift = value;
					this.SendPropertyChanged("Verein_KI_Anschrift");
					this.OnVerein_KI_AnschriftChanged();
				}
			}
		}
		
		/// <summary>
		/// Keyed on Verein_ID on both sides; setting the property keeps the existing EntitySet, and
		/// Assign replaces its contents while the callbacks stay wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Verein_Mitglied", Storage="_Mitglied", ThisKey="Verein_ID", OtherKey="Verein_ID")]
		public EntitySet<Mitglied> Mitglied
		{
			get
			{
				return this._Mitglied;
			}
			set
			{
				this._Mitglied.Assign(value);
			}
		}
		
		/// <summary>
		/// Setting Veranstaltung.Verein adds the event to this set, so the set and each event's
		/// Verein reference stay in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Verein_Veranstaltung", Storage="_Veranstaltung", ThisKey="Verein_ID", OtherKey="Verein_ID")]
		public EntitySet<Veranstaltung> Veranstaltung
		{
			get
			{
				return this._Veranstaltung;
			}
			set
			{
				this._Veranstaltung.Assign(value);
			}
		}
		
    #region Änderungsereignisverarbeitung
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Does nothing when no handler is subscribed; otherwise it sends the shared empty-name
    /// arguments.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
    }
    
    /// <summary>
    /// New arguments are created on each call so that they carry the name of the changed property.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
    }
    #endregion
		
		/// <summary>
		/// Runs when a Mitglied is added to the set; raises PropertyChanging on this Verein, then
		/// sets the child's Verein to this object.
		/// </summary>
		private void attach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Verein = this;
		}
		
		/// <summary>
		/// Runs when a Mitglied leaves the set; raises PropertyChanging, then clears the child's
		/// Verein reference.
		/// </summary>
		private void detach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Verein = null;
		}
		
		/// <summary>
		/// Assigning entity.Verein goes through the Veranstaltung.Verein setter. If the event
		/// already points here, that setter returns at once; otherwise it detaches the event from
		/// its previous Verein and copies this Verein_ID into it.
		/// </summary>
		private void attach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.Verein = this;
		}
		
		/// <summary>
		/// Through the Veranstaltung.Verein setter, clearing the reference also leaves the event's
		/// Verein_ID at null.
		/// </summary>
		private void detach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.Verein = null;
		}
	}
}
