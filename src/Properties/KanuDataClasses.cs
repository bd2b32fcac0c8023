/*
 * Maps database tables to LINQ to SQL entity classes for positions, members, persons,
 * participations and a database-version row. Each class keeps column values in private fields and
 * exposes them through properties that raise PropertyChanging before and PropertyChanged after a
 * real change, so a DataContext listening to those events can track edits. One-to-many links are
 * kept consistent from both ends: the parent's EntitySet calls attach/detach handlers that set the
 * child's reference property, and the child's reference setter moves itself between the parents'
 * sets and copies the parent key into its foreign-key field. A foreign-key ID cannot be set
 * directly once its related entity has been loaded or assigned.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace KanuControl_40.Properties
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no Name given, LINQ to SQL maps this class to a table named after the class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class LJP_Position : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is reused for every
		/// PropertyChanging event, so no object is allocated per change; listeners are not told
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LJP_Pos_ID;
		
		private string _LJP_Pos_Name;
		
		/// <summary>
		/// Holds the child rows whose LJP_Pos_ID equals this object's LJP_Pos_ID.
		/// </summary>
		private EntitySet<Veranstaltung> _Veranstaltung;
		public LJP_Position()
		{
			// Built in the constructor so the collection is never null; the two handlers run
			// whenever an item is added to or removed from the set and keep that item's
			// back-reference in step.
			this._Veranstaltung = new EntitySet<Veranstaltung>(new Action<Veranstaltung>(this.attach_Veranstaltung), new Action<Veranstaltung>(this.detach_Veranstaltung));
	    }
		
		/// <summary>
		/// The database assigns this identity value on insert, and AutoSync.OnInsert reads it back
		/// into the field after submit, so a new object holds 0 until it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LJP_Pos_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LJP_Pos_ID
		{
			get
			{
				return this._LJP_Pos_ID;
			}
			set
			{
				// Assigning the value already held raises neither event, so no edit is recorded
				// for a no-op.
				if ((this._LJP_Pos_ID != value))
				{
					// Raised before the field is written so a listener can still see the old state
					// when the change is announced.
					this.SendPropertyChanging();
					this._LJP_Pos_ID = value;
					this.SendPropertyChanged("LJP_Pos_ID");
				}
			}
		}
		
		/// <summary>
		/// The 100-character limit is not checked in the setter; only the database enforces it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LJP_Pos_Name", DbType="NVarChar(100)")]
		public string LJP_Pos_Name
		{
			get
			{
				return this._LJP_Pos_Name;
			}
			set
			{
				if ((this._LJP_Pos_Name != value))
				{
					this.SendPropertyChanging();
					this._LJP_Pos_Name = value;
					this.SendPropertyChanged("LJP_Pos_Name");
				}
			}
		}
		
		/// <summary>
		/// Parent side of the link: this key is matched against the children's LJP_Pos_ID, and
		/// there is no IsForeignKey here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LJP_Position_Veranstaltung", Storage="_Veranstaltung", ThisKey="LJP_Pos_ID", OtherKey="LJP_Pos_ID")]
		public EntitySet<Veranstaltung> Veranstaltung
		{
			get
			{
				return this._Veranstaltung;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// instance, so the set with its attach/detach handlers stays in place.
				this._Veranstaltung.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no one has subscribed; virtual so a subclass can change how the
		/// notification is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is needed per call because the property name varies.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set when an item is added; announces the change on this parent, then hands
		/// the link to the child's LJP_Position setter.
		/// </summary>
		private void attach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.LJP_Position = this;
		}
		
		/// <summary>
		/// Called by the set when an item is removed; clears the child's LJP_Position reference.
		/// </summary>
		private void detach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.LJP_Position = null;
		}
	}

	/// <summary>
	/// Child row in three links at once, each held as a foreign-key ID column plus an EntityRef to
	/// the related object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class Mitglied : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Mitglied_ID;
		
		private int _Pers_ID;
		
		private int _Verein_ID;
		
		private int _Funktion_ID;
		
		/// <summary>
		/// An EntityRef starts with no entity and HasLoadedOrAssignedValue false until it is loaded
		/// or assigned.
		/// </summary>
		private EntityRef<Funktion> _Funktion;
		
		private EntityRef<Person> _Person;
		
		private EntityRef<Verein> _Verein;
		public Mitglied()
		{
			// Resets all three references to that empty, not-yet-loaded state.
			this._Funktion = default(EntityRef<Funktion>);
			this._Person = default(EntityRef<Person>);
			this._Verein = default(EntityRef<Verein>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mitglied_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Mitglied_ID
		{
			get
			{
				return this._Mitglied_ID;
			}
			set
			{
				if ((this._Mitglied_ID != value))
				{
					this.SendPropertyChanging();
					this._Mitglied_ID = value;
					this.SendPropertyChanged("Mitglied_ID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key matching Person.Pers_ID; it is kept in step with the Person reference below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_ID", DbType="Int NOT NULL")]
		public int Pers_ID
		{
			get
			{
				return this._Pers_ID;
			}
			set
			{
				if ((this._Pers_ID != value))
				{
					// Once a Person has been loaded or assigned, changing the raw key would make
					// it disagree with the referenced object, so it throws; change Person instead.
					// Example: with a Person of Pers_ID 7 assigned, setting 9 throws, while
					// setting 7 passes because the equality check comes first.
					if (this._Person.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Pers_ID = value;
					this.SendPropertyChanged("Pers_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_ID", DbType="Int NOT NULL")]
		public int Verein_ID
		{
			get
			{
				return this._Verein_ID;
			}
			set
			{
				if ((this._Verein_ID != value))
				{
					// Same guard as for Pers_ID, here against the loaded or assigned Verein.
					if (this._Verein.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Verein_ID = value;
					this.SendPropertyChanged("Verein_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Funktion_ID", DbType="Int NOT NULL")]
		public int Funktion_ID
		{
			get
			{
				return this._Funktion_ID;
			}
			set
			{
				if ((this._Funktion_ID != value))
				{
					// Same guard as for Pers_ID, here against the loaded or assigned Funktion.
					if (this._Funktion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Funktion_ID = value;
					this.SendPropertyChanged("Funktion_ID");
				}
			}
		}
		
		/// <summary>
		/// Child side of the link to Funktion; without DeleteOnNull, setting it to null only resets
		/// Funktion_ID to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Funktion_Mitglied", Storage="_Funktion", ThisKey="Funktion_ID", OtherKey="Funktion_ID", IsForeignKey=true)]
		public Funktion Funktion
		{
			get
			{
				return this._Funktion.Entity;
			}
			set
			{
				Funktion previousValue = this._Funktion.Entity;
				// The body also runs when the reference has never been loaded or assigned, so even
				// a first assignment of null or of the current object goes through and marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._Funktion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's set,
						// following the same pattern as the Person setter below.
						this._Funktion.Entity = null;
						previousValue.Mitglied.Remove(this);
					}
					this._Funktion.Entity = value;
					if ((value != null))
					{
						value.Mitglied.Add(this);
						// The key is copied from the new object as it stands now.
						this._Funktion_ID = value.Funktion_ID;
					}
					else
					{
						// Null gives the key 0 even though the column is NOT NULL.
						this._Funktion_ID = default(int);
					}
					this.SendPropertyChanged("Funktion");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true makes LINQ to SQL delete this row on submit when Person is set to
		/// null, rather than keeping it with a key of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Mitglied", Storage="_Person", ThisKey="Pers_ID", OtherKey="Pers_ID", IsForeignKey=true, DeleteOnNull=true)]
		public Person Person
		{
			get
			{
				return this._Person.Entity;
			}
			set
			{
				// Captures the old Person so it can be detached after the switch.
				Person previousValue = this._Person.Entity;
				if (((previousValue != value) 
							|| (this._Person.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first matters: Remove calls
						// Person.detach_Mitglied, which sets this.Person = null again; since the
						// reference is now null and assigned, that nested call finds nothing to do
						// and returns instead of looping.
						this._Person.Entity = null;
						previousValue.Mitglied.Remove(this);
					}
					this._Person.Entity = value;
					if ((value != null))
					{
						// Add calls Person.attach_Mitglied, which sets this.Person to the same
						// object; as the reference already holds it, that nested call is a no-op.
						value.Mitglied.Add(this);
						// Copies the parent's key at this moment; for a parent not yet inserted
						// that value is still 0.
						this._Pers_ID = value.Pers_ID;
					}
					else
					{
						// With DeleteOnNull the row is deleted on submit, so this 0 is not written
						// as a real key.
						this._Pers_ID = default(int);
					}
					this.SendPropertyChanged("Person");
				}
			}
		}
		
		/// <summary>
		/// Child side of the link to Verein, same pattern as Funktion: no DeleteOnNull, so null
		/// only leaves Verein_ID as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Verein_Mitglied", Storage="_Verein", ThisKey="Verein_ID", OtherKey="Verein_ID", IsForeignKey=true)]
		public Verein Verein
		{
			get
			{
				return this._Verein.Entity;
			}
			set
			{
				Verein previousValue = this._Verein.Entity;
				if (((previousValue != value) 
							|| (this._Verein.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Verein.Entity = null;
						previousValue.Mitglied.Remove(this);
					}
					this._Verein.Entity = value;
					if ((value != null))
					{
						value.Mitglied.Add(this);
						this._Verein_ID = value.Verein_ID;
					}
					else
					{
						this._Verein_ID = default(int);
					}
					this.SendPropertyChanged("Verein");
				}
			}
		}
		
		/// <summary>
		/// Raised before a property value changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same null-checked notification as in the other entity classes.
		/// </summary>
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
	}

	/// <summary>
	/// Parent of three child sets: Mitglied and Teilnahme rows by Pers_ID, and Veranstaltung rows
	/// by Leiter_ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class Person : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Pers_ID;
		
		private string _Pers_Name;
		
		private string _Pers_Vorname;
		
		/// <summary>
		/// Nullable because the DateTime column allows nulls.
		/// </summary>
		private System.Nullable<System.DateTime> _Pers_GebDat;
		
		private string _Pers_Sex;
		
		private string _Pers_Strasse;
		
		private string _Pers_PLZ;
		
		private string _Pers_Ort;
		
		private string _Pers_TelP;
		
		private string _Pers_TelM;
		
		private string _Pers_EMail;
		
		/// <summary>
		/// Stored as an ordinary column; the setter does not build it from the other name fields.
		/// </summary>
		private string _NameGesamt;
		
		private System.Nullable<int> _Pers_Status;
		
		private System.Nullable<System.DateTime> _Pers_StatusDatum;
		
		private EntitySet<Mitglied> _Mitglied;
		
		private EntitySet<Teilnahme> _Teilnahme;
		
		private EntitySet<Veranstaltung> _Veranstaltung;
		public Person()
		{
			// Each set gets its own attach/detach pair so adding or removing an item sets or
			// clears the matching reference on that item.
			this._Mitglied = new EntitySet<Mitglied>(new Action<Mitglied>(this.attach_Mitglied), new Action<Mitglied>(this.detach_Mitglied));
			this._Teilnahme = new EntitySet<Teilnahme>(new Action<Teilnahme>(this.attach_Teilnahme), new Action<Teilnahme>(this.detach_Teilnahme));
			this._Veranstaltung = new EntitySet<Veranstaltung>(new Action<Veranstaltung>(this.attach_Veranstaltung), new Action<Veranstaltung>(this.detach_Veranstaltung));
		}
		
		/// <summary>
		/// Identity key, read back after insert; until then children copy 0 from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Pers_ID
		{
			get
			{
				return this._Pers_ID;
			}
			set
			{
				if ((this._Pers_ID != value))
				{
					this.SendPropertyChanging();
					this._Pers_ID = value;
					this.SendPropertyChanged("Pers_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Name", DbType="NVarChar(50)")]
		public string Pers_Name
		{
			get
			{
				return this._Pers_Name;
			}
			set
			{
				if ((this._Pers_Name != value))
				{
					this.SendPropertyChanging();
					this._Pers_Name = value;
					this.SendPropertyChanged("Pers_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Vorname", DbType="NVarChar(50)")]
		public string Pers_Vorname
		{
			get
			{
				return this._Pers_Vorname;
			}
			set
			{
				if ((this._Pers_Vorname != value))
				{
					this.SendPropertyChanging();
					this._Pers_Vorname = value;
					this.SendPropertyChanged("Pers_Vorname");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_GebDat", DbType="DateTime")]
		public System.Nullable<System.DateTime> Pers_GebDat
		{
			get
			{
				return this._Pers_GebDat;
			}
			set
			{
				// The lifted != on Nullable treats two nulls as equal, so null to null raises no
				// events while null to a date does.
				if ((this._Pers_GebDat != value))
				{
					this.SendPropertyChanging();
					this._Pers_GebDat = value;
					this.SendPropertyChanged("Pers_GebDat");
				}
			}
		}
		
		/// <summary>
		/// Only one character is allowed by the column type; the setter does not check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Sex", DbType="NVarChar(1)")]
		public string Pers_Sex
		{
			get
			{
				return this._Pers_Sex;
			}
			set
			{
				if ((this._Pers_Sex != value))
				{
					this.SendPropertyChanging();
					this._Pers_Sex = value;
					this.SendPropertyChanged("Pers_Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Strasse", DbType="NVarChar(50)")]
		public string Pers_Strasse
		{
			get
			{
				return this._Pers_Strasse;
			}
			set
			{
				if ((this._Pers_Strasse != value))
				{
					this.SendPropertyChanging();
					this._Pers_Strasse = value;
					this.SendPropertyChanged("Pers_Strasse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_PLZ", DbType="NVarChar(20)")]
		public string Pers_PLZ
		{
			get
			{
				return this._Pers_PLZ;
			}
			set
			{
				if ((this._Pers_PLZ != value))
				{
					this.SendPropertyChanging();
					this._Pers_PLZ = value;
					this.SendPropertyChanged("Pers_PLZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Ort", DbType="NVarChar(50)")]
		public string Pers_Ort
		{
			get
			{
				return this._Pers_Ort;
			}
			set
			{
				if ((this._Pers_Ort != value))
				{
					this.SendPropertyChanging();
					this._Pers_Ort = value;
					this.SendPropertyChanged("Pers_Ort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_TelP", DbType="NVarChar(20)")]
		public string Pers_TelP
		{
			get
			{
				return this._Pers_TelP;
			}
			set
			{
				if ((this._Pers_TelP != value))
				{
					this.SendPropertyChanging();
					this._Pers_TelP = value;
					this.SendPropertyChanged("Pers_TelP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_TelM", DbType="NVarChar(20)")]
		public string Pers_TelM
		{
			get
			{
				return this._Pers_TelM;
			}
			set
			{
				if ((this._Pers_TelM != value))
				{
					this.SendPropertyChanging();
					this._Pers_TelM = value;
					this.SendPropertyChanged("Pers_TelM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_EMail", DbType="NVarChar(80)")]
		public string Pers_EMail
		{
			get
			{
				return this._Pers_EMail;
			}
			set
			{
				if ((this._Pers_EMail != value))
				{
					this.SendPropertyChanging();
					this._Pers_EMail = value;
					this.SendPropertyChanged("Pers_EMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameGesamt", DbType="NVarChar(102)")]
		public string NameGesamt
		{
			get
			{
				return this._NameGesamt;
			}
			set
			{
				if ((this._NameGesamt != value))
				{
					this.SendPropertyChanging();
					this._NameGesamt = value;
					this.SendPropertyChanged("NameGesamt");
				}
			}
		}
		
		/// <summary>
		/// Nullable int; no range or set of values is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Status", DbType="Int")]
		public System.Nullable<int> Pers_Status
		{
			get
			{
				return this._Pers_Status;
			}
			set
			{
				if ((this._Pers_Status != value))
				{
					this.SendPropertyChanging();
					this._Pers_Status = value;
					this.SendPropertyChanged("Pers_Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_StatusDatum", DbType="DateTime")]
		public System.Nullable<System.DateTime> Pers_StatusDatum
		{
			get
			{
				return this._Pers_StatusDatum;
			}
			set
			{
				if ((this._Pers_StatusDatum != value))
				{
					this.SendPropertyChanging();
					this._Pers_StatusDatum = value;
					this.SendPropertyChanged("Pers_StatusDatum");
				}
			}
		}
		
		/// <summary>
		/// Members whose Pers_ID equals this Pers_ID; the child side is Mitglied.Person.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Mitglied", Storage="_Mitglied", ThisKey="Pers_ID", OtherKey="Pers_ID")]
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
		/// Participations whose Pers_ID equals this Pers_ID; the child side is Teilnahme.Person.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Teilnahme", Storage="_Teilnahme", ThisKey="Pers_ID", OtherKey="Pers_ID")]
		public EntitySet<Teilnahme> Teilnahme
		{
			get
			{
				return this._Teilnahme;
			}
			set
			{
				this._Teilnahme.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the other two sets, this one matches this Pers_ID against the children's
		/// Leiter_ID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Veranstaltung", Storage="_Veranstaltung", ThisKey="Pers_ID", OtherKey="Leiter_ID")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when there are subscribers.
		/// </summary>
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
		
		/// <summary>
		/// Runs on Mitglied.Add; sets the member's Person to this, and the member's setter then
		/// copies Pers_ID into its key.
		/// </summary>
		private void attach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Person = this;
		}
		
		/// <summary>
		/// Runs on Mitglied.Remove; setting null makes the member's row a delete on submit because
		/// its Person link has DeleteOnNull.
		/// </summary>
		private void detach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Person = null;
		}
		
		/// <summary>
		/// Runs on Teilnahme.Add and links the participation to this person through its Person
		/// setter.
		/// </summary>
		private void attach_Teilnahme(Teilnahme entity)
		{
			this.SendPropertyChanging();
			entity.Person = this;
		}
		
		/// <summary>
		/// Setting null here leads to a delete on submit, as Teilnahme.Person has DeleteOnNull.
		/// </summary>
		private void detach_Teilnahme(Teilnahme entity)
		{
			this.SendPropertyChanging();
			entity.Person = null;
		}
		
		/// <summary>
		/// Runs on Veranstaltung.Add; assigns the item's Person property, the side that matches
		/// Leiter_ID.
		/// </summary>
		private void attach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.Person = this;
		}
		
		private void detach_Veranstaltung(Veranstaltung entity)
		{
			this.SendPropertyChanging();
			entity.Person = null;
		}
	}

	/// <summary>
	/// Mapped to the explicitly named tblDB_Version table; it has no links to the other classes and
	/// an empty constructor.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tblDB_Version")]
	public class TblDB_Version : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _DB_Version;
		
		private System.Nullable<System.DateTime> _DB_Datum;
		
		private string _DB_Bemerkung;
		public TblDB_Version()
		{
		}
		
		/// <summary>
		/// The string key is not generated by the database and cannot be null, so it must be set
		/// before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DB_Version", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DB_Version
		{
			get
			{
				return this._DB_Version;
			}
			set
			{
				// String != compares text, so assigning equal text held in a different instance
				// raises no events.
				if ((this._DB_Version != value))
				{
					this.SendPropertyChanging();
					this._DB_Version = value;
					this.SendPropertyChanged("DB_Version");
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
					this.SendPropertyChanging();
					this._DB_Datum = value;
					this.SendPropertyChanged("DB_Datum");
				}
			}
		}
		
		/// <summary>
		/// Limited to 30 characters by the column type only.
		/// </summary>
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
					this.SendPropertyChanging();
					this._DB_Bemerkung = value;
					this.SendPropertyChanged("DB_Bemerkung");
				}
			}
		}
		
		/// <summary>
		/// PropertyChanging is raised before a value changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when there are subscribers.
		/// </summary>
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
	}

	/// <summary>
	/// Child row linking one Person and one Veranstaltung through the two foreign keys below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class Teilnahme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Teilnahme_ID;
		
		private int _Pers_ID;
		
		private int _Ver_ID;
		
		private string _Ver_Funktion;
		
		/// <summary>
		/// Nullable decimal mapped to a Money column.
		/// </summary>
		private System.Nullable<decimal> _Beitrag;
		
		/// <summary>
		/// Nullable bool mapped to a Bit column, so it may be true, false or null.
		/// </summary>
		private System.Nullable<bool> _Erm;
		
		/// <summary>
		/// Nullable count; no lower or upper bound is enforced here.
		/// </summary>
		private System.Nullable<int> _Teilnahme_Anzahl;
		
		private EntityRef<Person> _Person;
		
		private EntityRef<Veranstaltung> _Veranstaltung;
		public Teilnahme()
		{
			this._Person = default(EntityRef<Person>);
			this._Veranstaltung = default(EntityRef<Veranstaltung>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Teilnahme_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Teilnahme_ID
		{
			get
			{
				return this._Teilnahme_ID;
			}
			set
			{
				if ((this._Teilnahme_ID != value))
				{
					this.SendPropertyChanging();
					this._Teilnahme_ID = value;
					this.SendPropertyChanged("Teilnahme_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_ID", DbType="Int NOT NULL")]
		public int Pers_ID
		{
			get
			{
				return this._Pers_ID;
			}
			set
			{
				if ((this._Pers_ID != value))
				{
					// Throws once a Person has been loaded or assigned; change the Person
					// reference instead of the raw key.
					if (this._Person.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Pers_ID = value;
					this.SendPropertyChanged("Pers_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_ID", DbType="Int NOT NULL")]
		public int Ver_ID
		{
			get
			{
				return this._Ver_ID;
			}
			set
			{
				if ((this._Ver_ID != value))
				{
					// Same guard for Ver_ID against a loaded or assigned Veranstaltung.
					if (this._Veranstaltung.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Ver_ID = value;
					this.SendPropertyChanged("Ver_ID");
				}
			}
		}
		
		/// <summary>
		/// At most three characters by column type; not checked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Funktion", DbType="NVarChar(3)")]
		public string Ver_Funktion
		{
			get
			{
				return this._Ver_Funktion;
			}
			set
			{
				if ((this._Ver_Funktion != value))
				{
					this.SendPropertyChanging();
					this._Ver_Funktion = value;
					this.SendPropertyChanged("Ver_Funktion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Beitrag", DbType="Money")]
		public System.Nullable<decimal> Beitrag
		{
			get
			{
				return this._Beitrag;
			}
			set
			{
				if ((this._Beitrag != value))
				{
					this.SendPropertyChanging();
					this._Beitrag = value;
					this.SendPropertyChanged("Beitrag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Erm", DbType="Bit")]
		public System.Nullable<bool> Erm
		{
			get
			{
				return this._Erm;
			}
			set
			{
				if ((this._Erm != value))
				{
					this.SendPropertyChanging();
					this._Erm = value;
					this.SendPropertyChanged("Erm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Teilnahme_Anzahl", DbType="Int")]
		public System.Nullable<int> Teilnahme_Anzahl
		{
			get
			{
				return this._Teilnahme_Anzahl;
			}
			set
			{
				if ((this._Teilnahme_Anzahl != value))
				{
					this.SendPropertyChanging();
					this._Teilnahme_Anzahl = value;
					this.SendPropertyChanged("Teilnahme_Anzahl");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true: setting Person to null removes this participation row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Teilnahme", Storage="_Person", ThisKey="Pers_ID", OtherKey="Pers_ID", IsForeignKey=true, DeleteOnNull=true)]
		public Person Person
		{
			get
			{
				return this._Person.Entity;
			}
			set
			{
				Person previousValue = this._Person.Entity;
				// Runs on a real change or when the reference has not yet been loaded or assigned.
				if (((previousValue != value) 
							|| (this._Person.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that detach_Teilnahme, called by the Remove below and
						// setting Person to null again, finds nothing to change.
						this._Person.Entity = null;
						previousValue.Teilnahme.Remove(this);
					}
					this._Person.Entity = value;
					if ((value != null))
					{
						// Add calls attach_Teilnahme, which assigns this same person back; that
						// nested call does nothing because the reference already holds it.
						value.Teilnahme.Add(this);
						this._Pers_ID = value.Pers_ID;
					}
					else
					{
						// Key reset to 0 when the person is removed; DeleteOnNull then makes the
						// row a delete.
						this._Pers_ID = default(int);
					}
					this.SendPropertyChanged("Person");
				}
			}
		}
		
		/// <summary>
		/// Child side of the link to Veranstaltung by Ver_ID; without DeleteOnNull, setting null
		/// leaves the row with Ver_ID 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Veranstaltung_Teilnahme", Storage="_Veranstaltung", ThisKey="Ver_ID", OtherKey="Ver_ID", IsForeignKey=true)]
		public Veranstaltung Veranstaltung
		{
			get
			{
				return this._Veranstaltung.Entity;
			}
			set
			{
				Veranstaltung previousValue = this._Veranstaltung.Entity;
				if (((previousValue != value) 
							|| (this._Veranstaltung.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal from the old Veranstaltung's Teilnahme set,
						// as in the Person setter above.
						this._Veranstaltung.Entity = null;
						previousValue.Teilnahme.Remove(this);
					}
					this._Veranstaltung.Entity = value;
					if ((value != null))
					{
						value.Teilnahme.Add(this);
						// Copies the current Ver_ID of the new object into the foreign-key field.
						this._Ver_ID = value.Ver_ID;
					}
					else
					{
						this._Ver_ID = default(int);
					}
					this.SendPropertyChanged("Veranstaltung");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when there are subscribers, reusing the shared empty-name
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the changed property's name so listeners can react to that property alone.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
