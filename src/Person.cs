/*
 * Maps the Person table for LINQ to SQL. The class holds an identity key, name, address, contact,
 * status and bank columns, plus five child sets: Mitfahrer, Mitglied, Reisekosten, Teilnahme and
 * Veranstaltung. Column setters act only when the value differs, raising PropertyChanging before
 * the write and PropertyChanged after, so a change tracker such as a DataContext can keep the old
 * values. The constructor gives each child set attach/detach callbacks. Adding a child to a set,
 * or removing it, raises PropertyChanging on the person and then sets or clears the child's Person
 * reference, which keeps both sides of each link in step.
 */
namespace KanuControl_40
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class Person : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single static args object serves every changing notification on every Person, so no
        /// allocation happens per property write.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Pers_ID;
        
        private string _Pers_Name;
        
        private string _Pers_Vorname;
        
        private System.Nullable<System.DateTime> _Pers_GebDat;
        
        private string _Pers_Sex;
        
        private string _Pers_Strasse;
        
        private string _Pers_PLZ;
        
        private string _Pers_Ort;
        
        private string _Pers_TelP;
        
        private string _Pers_TelM;
        
        private string _Pers_EMail;
        
        private string _NameGesamt;
        
        private System.Nullable<int> _Pers_Status;
        
        private System.Nullable<System.DateTime> _Pers_StatusDatum;
        
        private string _Pers_Bank;
        
        private string _Pers_IBAN;
        
        private string _Pers_BIC;
        
        private EntitySet<Mitfahrer> _Mitfahrer;
        
        private EntitySet<Mitglied> _Mitglied;
        
        private EntitySet<Reisekosten> _Reisekosten;
        
        private EntitySet<Teilnahme> _Teilnahme;
        
        private EntitySet<Veranstaltung> _Veranstaltung;
        /// <summary>
        /// Each set is wired to its own pair of callbacks; replacing the set objects would lose
        /// them, which is why the collection setters use Assign.
        /// </summary>
        public Person()
        {
            // For Mitfahrer, the attach callback sets the child's Person, which copies this
            // Pers_ID into the child's Pers_ID.
            this._Mitfahrer = new EntitySet<Mitfahrer>(new Action<Mitfahrer>(this.attach_Mitfahrer), new Action<Mitfahrer>(this.detach_Mitfahrer));
            this._Mitglied = new EntitySet<Mitglied>(new Action<Mitglied>(this.attach_Mitglied), new Action<Mitglied>(this.detach_Mitglied));
            this._Reisekosten = new EntitySet<Reisekosten>(new Action<Reisekosten>(this.attach_Reisekosten), new Action<Reisekosten>(this.detach_Reisekosten));
            this._Teilnahme = new EntitySet<Teilnahme>(new Action<Teilnahme>(this.attach_Teilnahme), new Action<Teilnahme>(this.detach_Teilnahme));
            this._Veranstaltung = new EntitySet<Veranstaltung>(new Action<Veranstaltung>(this.attach_Veranstaltung), new Action<Veranstaltung>(this.detach_Veranstaltung));
        }
        /// <summary>
        /// The database generates this key. AutoSync.OnInsert reads it back after insert, so a new
        /// Person has Pers_ID 0 until it is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, 
            IsDbGenerated=true)]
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
                // String != compares contents, so assigning an equal string raises no
                // notifications.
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
        
        /// <summary>
        /// The birth date is nullable. The lifted != treats two nulls as equal and null against a
        /// date as different, so clearing a set date raises notifications.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_GebDat", DbType="DateTime")]
        public System.Nullable<System.DateTime> Pers_GebDat
        {
            get
            {
                return this._Pers_GebDat;
            }
            set
            {
                if ((this._Pers_GebDat != value))
                {
                    this.SendPropertyChanging();
                    this._Pers_GebDat = value;
                    this.SendPropertyChanged("Pers_GebDat");
                }
            }
        }
        
        /// <summary>
        /// The column holds a single character. The setter does not check length; the limit comes
        /// only from the column declaration.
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
        
        /// <summary>
        /// This value is stored on its own. Setting Pers_Name or Pers_Vorname does not change it,
        /// so whoever writes the names must also write this column if it is to match.
        /// </summary>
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
        /// Status and its date are separate nullable columns, and nothing here updates
        /// Pers_StatusDatum when Pers_Status changes.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Bank", DbType="NVarChar(50)")]
        public string Pers_Bank
        {
            get
            {
                return this._Pers_Bank;
            }
            set
            {
                if ((this._Pers_Bank != value))
                {
                    this.SendPropertyChanging();
                    this._Pers_Bank = value;
                    this.SendPropertyChanged("Pers_Bank");
                }
            }
        }
        
        /// <summary>
        /// As with the other text columns, IBAN and BIC are stored as given, with no format check
        /// in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_IBAN", DbType="NVarChar(30)")]
        public string Pers_IBAN
        {
            get
            {
                return this._Pers_IBAN;
            }
            set
            {
                if ((this._Pers_IBAN != value))
                {
                    this.SendPropertyChanging();
                    this._Pers_IBAN = value;
                    this.SendPropertyChanged("Pers_IBAN");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_BIC", DbType="NVarChar(11)")]
        public string Pers_BIC
        {
            get
            {
                return this._Pers_BIC;
            }
            set
            {
                if ((this._Pers_BIC != value))
                {
                    this.SendPropertyChanging();
                    this._Pers_BIC = value;
                    this.SendPropertyChanged("Pers_BIC");
                }
            }
        }
        
        /// <summary>
        /// Holds the Mitfahrer rows whose Pers_ID equals this person's Pers_ID. Rows join it on
        /// load or through the Mitfahrer.Person setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Mitfahrer", Storage="_Mitfahrer", ThisKey="Pers_ID", OtherKey="Pers_ID")]
        public EntitySet<Mitfahrer> Mitfahrer
        {
            get
            {
                return this._Mitfahrer;
            }
            set
            {
                // Assign swaps the contents into the existing set, so the attach/detach callbacks
                // from the constructor still run for the new items.
                this._Mitfahrer.Assign(value);
            }
        }
        
        /// <summary>
        /// Mitglied rows with this Pers_ID. Because Mitglied.Person is marked DeleteOnNull,
        /// removing a row from this set leads to its deletion at submit.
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Reisekosten", Storage="_Reisekosten", ThisKey="Pers_ID", OtherKey="Pers_ID")]
        public EntitySet<Reisekosten> Reisekosten
        {
            get
            {
                return this._Reisekosten;
            }
            set
            {
                this._Reisekosten.Assign(value);
            }
        }
        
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
        /// Unlike the other sets, this one joins on Leiter_ID in Veranstaltung rather than on
        /// Pers_ID, so it lists the events whose Leiter_ID equals this person's Pers_ID.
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
        
        protected virtual void SendPropertyChanging()
        {
            // The handler is read into a local once, so an unsubscribe between the null check and
            // the call cannot cause a null invocation.
            PropertyChangingEventHandler propertyChanging = this.PropertyChanging;
            if ((propertyChanging != null))
            {
                propertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when a Mitfahrer is added to this person's set. When the call comes from
        /// Mitfahrer's own Person setter, the reference already equals this and the setter returns
        /// at once. Otherwise the setter removes the row from its previous person's set and copies
        /// this Pers_ID into it.
        /// </summary>
        private void attach_Mitfahrer(Mitfahrer entity)
        {
            this.SendPropertyChanging();
            entity.Person = this;
        }
        
        /// <summary>
        /// Runs on removal from the set. Setting Person to null makes the Mitfahrer's Pers_ID 0;
        /// that row has no DeleteOnNull, so it is unlinked, not deleted.
        /// </summary>
        private void detach_Mitfahrer(Mitfahrer entity)
        {
            this.SendPropertyChanging();
            entity.Person = null;
        }
        
        /// <summary>
        /// Setting the child's Person runs Mitglied's Person setter, which moves the row to this
        /// person and copies Pers_ID, e.g. 12 when this Pers_ID is 12.
        /// </summary>
        private void attach_Mitglied(Mitglied entity)
        {
            this.SendPropertyChanging();
            entity.Person = this;
        }
        
        /// <summary>
        /// Clearing Person on a Mitglied triggers its DeleteOnNull, so removing a membership from
        /// this set marks that Mitglied row for deletion at submit.
        /// </summary>
        private void detach_Mitglied(Mitglied entity)
        {
            this.SendPropertyChanging();
            entity.Person = null;
        }
        
        /// <summary>
        /// The person is reported as changing before the Reisekosten row's back-reference is set to
        /// it.
        /// </summary>
        private void attach_Reisekosten(Reisekosten entity)
        {
            this.SendPropertyChanging();
            entity.Person = this;
        }
        
        /// <summary>
        /// Removing a Reisekosten from this set clears its Person reference; what that does to the
        /// row is decided in its own setter.
        /// </summary>
        private void detach_Reisekosten(Reisekosten entity)
        {
            this.SendPropertyChanging();
            entity.Person = null;
        }
        
        /// <summary>
        /// Setting the back-reference ties a new Teilnahme to this person whenever it is added
        /// through this set.
        /// </summary>
        private void attach_Teilnahme(Teilnahme entity)
        {
            this.SendPropertyChanging();
            entity.Person = this;
        }
        
        /// <summary>
        /// Clears the Teilnahme's Person when it leaves this set, so the collection and the
        /// reference do not disagree.
        /// </summary>
        private void detach_Teilnahme(Teilnahme entity)
        {
            this.SendPropertyChanging();
            entity.Person = null;
        }
        
        /// <summary>
        /// The Veranstaltung's Person reference is the Leiter link, matching the Leiter_ID join of
        /// this set.
        /// </summary>
        private void attach_Veranstaltung(Veranstaltung entity)
        {
            this.SendPropertyChanging();
            entity.Person = this;
        }
        
        /// <summary>
        /// Clearing Person here removes this person as Leiter of that Veranstaltung.
        /// </summary>
        private void detach_Veranstaltung(Veranstaltung entity)
        {
            this.SendPropertyChanging();
            entity.Person = null;
        }
    }
}
