/*
 * Maps one table row to an object for LINQ to SQL and reports every edit through two events. Each
 * column property compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. Two
 * child collections hold the rows that share this object's Verein_ID. Their attach and detach
 * callbacks set or clear each child's Verein reference, so both ends of the link stay in step.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using System.ComponentModel;

namespace KanuControl_40
{
	/// <summary>
	/// With no Name given, the attribute maps the class to a table of the same name, Verein.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class Verein : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging call, so edits allocate nothing; its
		/// empty name means no single property is reported.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private string _Verein_IBAN;
		
		private string _Verein_BIC;
		
		private System.Data.Linq.Binary _Verein_Logo;
		
		/// <summary>
		/// Created in the constructor and never replaced; the Mitglied setter refills this same
		/// set.
		/// </summary>
		private EntitySet<Mitglied> _Mitglied;
		
		private EntitySet<Veranstaltung> _Veranstaltung;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		
		/// <summary>
		/// Both sets get their callbacks here, before anything can be added, so no child enters a
		/// set without its back-reference being set.
		/// </summary>
		public Verein()
		{
			this._Mitglied = new EntitySet<Mitglied>(new Action<Mitglied>(this.attach_Mitglied), new Action<Mitglied>(this.detach_Mitglied));
			this._Veranstaltung = new EntitySet<Veranstaltung>(new Action<Veranstaltung>(this.attach_Veranstaltung), new Action<Veranstaltung>(this.detach_Veranstaltung));
		}
		
		/// <summary>
		/// The database creates the key on insert and AutoSync.OnInsert reads it back into this
		/// field; until then it stays at 0.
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
				// Guards against empty notifications: setting 5 when 5 is stored raises no event,
				// while setting 6 raises PropertyChanging, then PropertyChanged("Verein_ID").
				if ((this._Verein_ID != value))
				{
					this.SendPropertyChanging();
					this._Verein_ID = value;
					this.SendPropertyChanged("Verein_ID");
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
				// String != compares text, not references, so a new string with the same
				// characters counts as no change.
				if ((this._Verein_Name != value))
				{
					this.SendPropertyChanging();
					this._Verein_Name = value;
					this.SendPropertyChanged("Verein_Name");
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
					this.SendPropertyChanging();
					this._Verein_Kurz = value;
					this.SendPropertyChanged("Verein_Kurz");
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
					this.SendPropertyChanging();
					this._Verein_Strasse = value;
					this.SendPropertyChanged("Verein_Strasse");
				}
			}
		}
		
		/// <summary>
		/// The length in DbType describes the column only; this setter neither checks nor shortens
		/// longer values.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Verein_PLZ = value;
					this.SendPropertyChanged("Verein_PLZ");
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
					this.SendPropertyChanging();
					this._Verein_Ort = value;
					this.SendPropertyChanged("Verein_Ort");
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
					this.SendPropertyChanging();
					this._Verein_TelP = value;
					this.SendPropertyChanged("Verein_TelP");
				}
			}
		}
		
		/// <summary>
		/// Like every column here, this value may be null, and a change from null to text or back
		/// raises both events.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Verein_KZ = value;
					this.SendPropertyChanged("Verein_KZ");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._Verein_KtoNr = value;
					this.SendPropertyChanged("Verein_KtoNr");
				}
			}
		}
		
		/// <summary>
		/// Stored as text, so any leading zeros are kept as entered.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Verein_BLZ = value;
					this.SendPropertyChanged("Verein_BLZ");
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
					this.SendPropertyChanging();
					this._Verein_Bankname = value;
					this.SendPropertyChanged("Verein_Bankname");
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
					this.SendPropertyChanging();
					this._Verein_KontoInhaber = value;
					this.SendPropertyChanged("Verein_KontoInhaber");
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
					this.SendPropertyChanging();
					this._Verein_KI_Anschrift = value;
					this.SendPropertyChanged("Verein_KI_Anschrift");
				}
			}
		}
		
		/// <summary>
		/// Follows the same compare-then-notify rule as the other columns; the value is not
		/// validated or reformatted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_IBAN", DbType="NVarChar(30)")]
		public string Verein_IBAN
		{
			get
			{
				return this._Verein_IBAN;
			}
			set
			{
				if ((this._Verein_IBAN != value))
				{
					this.SendPropertyChanging();
					this._Verein_IBAN = value;
					this.SendPropertyChanged("Verein_IBAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_BIC", DbType="NVarChar(11)")]
		public string Verein_BIC
		{
			get
			{
				return this._Verein_BIC;
			}
			set
			{
				if ((this._Verein_BIC != value))
				{
					this.SendPropertyChanging();
					this._Verein_BIC = value;
					this.SendPropertyChanged("Verein_BIC");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the logo out of the concurrency check on update, so a changed
		/// logo in the database does not make an update of this row fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_Logo", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Verein_Logo
		{
			get
			{
				return this._Verein_Logo;
			}
			set
			{
				if ((this._Verein_Logo != value))
				{
					this.SendPropertyChanging();
					this._Verein_Logo = value;
					this.SendPropertyChanged("Verein_Logo");
				}
			}
		}
		
		/// <summary>
		/// Links each Mitglied whose Verein_ID equals this object's Verein_ID. The setter calls
		/// Assign rather than swapping the reference, so the attach and detach callbacks run for
		/// the items that change.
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
		/// Same pattern as Mitglied, for the Veranstaltung rows that carry this Verein_ID.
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
		
		/// <summary>
		/// Checks for subscribers before raising, so an object nobody observes can still be edited;
		/// virtual so a subclass can add its own reaction.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Needs new arguments on every call because, unlike PropertyChanging, it names the
		/// property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a Mitglied is added to this set; this object reports the change before the
		/// child's Verein is pointed here.
		/// </summary>
		private void attach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Verein = this;
		}
		
		/// <summary>
		/// Runs when a Mitglied leaves the set; clearing its Verein keeps the child from still
		/// pointing at this object.
		/// </summary>
		private void detach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Verein = null;
		}
		
		/// <summary>
		/// Same order as for Mitglied: raise PropertyChanging on this object first, then link the
		/// child.
		/// </summary>
		private void attach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.Verein = this;
		}
		
		/// <summary>
		/// Clears the removed Veranstaltung's Verein after reporting the change here.
		/// </summary>
		private void detach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.Verein = null;
		}
	}
}
