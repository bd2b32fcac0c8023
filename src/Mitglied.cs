/*
 * Maps the Mitglied table for LINQ to SQL. The row links one Person to one Verein with one
 * Funktion through three foreign keys. Each key is paired with an EntityRef, and the reference
 * setters move the row between the parents' Mitglied sets while copying the parent's key. The key
 * setters refuse to change once their reference is loaded or assigned. Only the Person link
 * deletes the row when cleared; clearing Funktion or Verein just zeroes the key.
 */
namespace KanuControl_40
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class Mitglied : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _Mitglied_ID;
        
        private int _Pers_ID;
        
        private int _Verein_ID;
        
        private int _Funktion_ID;
        
        private EntityRef<Funktion> _Funktion;
        
        private EntityRef<Person> _Person;
        
        private EntityRef<Verein> _Verein;
        /// <summary>
        /// All three references start empty, so the three foreign keys may be set directly until a
        /// reference is loaded or assigned.
        /// </summary>
        public Mitglied()
        {
            this._Funktion = default(EntityRef<Funktion>);
            this._Person = default(EntityRef<Person>);
            this._Verein = default(EntityRef<Verein>);
        }
        /// <summary>
        /// The key is an identity column. It is 0 on a new object and is read back from the
        /// database after insert because of AutoSync.OnInsert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mitglied_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, 
            IsDbGenerated=true)]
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
                    // Changing Pers_ID while a Person is loaded or assigned would leave the key
                    // and the reference disagreeing, so the setter throws
                    // ForeignKeyReferenceAlreadyHasValueException; assign the Person property
                    // instead.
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
                    // The same guard as for Pers_ID: once Verein holds a value, only the Verein
                    // property may change this key.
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
                    // The guard applies once a Funktion was loaded or assigned, even if it was
                    // later set to null.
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
                // The change goes ahead when the parent differs, or when the reference has never
                // been loaded or assigned, so even a first assignment of null is recorded.
                if (((previousValue != value) 
                            || (this._Funktion.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Clearing the reference before Remove matters: the old Funktion's detach
                    // callback (not shown here) can set this property to null again, and the
                    // nested call then finds nothing to change.
                    if ((previousValue != null))
                    {
                        this._Funktion.Entity = null;
                        previousValue.Mitglied.Remove(this);
                    }
                    this._Funktion.Entity = value;
                    if ((value != null))
                    {
                        value.Mitglied.Add(this);
                        // The key is copied from the new parent, e.g. a Funktion with Funktion_ID
                        // 3 leaves this row's Funktion_ID at 3.
                        this._Funktion_ID = value.Funktion_ID;
                    }
                    else
                    {
                        // With no Funktion the key falls back to 0, which the NOT NULL column
                        // still accepts as a value.
                        this._Funktion_ID = default(int);
                    }
                    this.SendPropertyChanged("Funktion");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull makes a null Person mean deletion: when this reference is cleared, the
        /// Mitglied row is deleted at submit instead of being saved with Pers_ID 0.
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
                Person previousValue = this._Person.Entity;
                if (((previousValue != value) 
                            || (this._Person.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Person.Entity = null;
                        // The reference is already null here, so when the old person's detach
                        // callback sets Person to null, that nested call changes nothing.
                        previousValue.Mitglied.Remove(this);
                    }
                    this._Person.Entity = value;
                    if ((value != null))
                    {
                        // Person's attach callback sets this property to the same person, which
                        // returns at once because the reference already matches.
                        value.Mitglied.Add(this);
                        this._Pers_ID = value.Pers_ID;
                    }
                    else
                    {
                        this._Pers_ID = default(int);
                    }
                    this.SendPropertyChanged("Person");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Verein_Mitglied", Storage="_Verein", ThisKey="Verein_ID", OtherKey="Verein_ID", IsForeignKey=true)]
        public Verein Verein
        {
            get
            {
                return this._Verein.Entity;
            }
            set
            {
                // The Verein link follows the same steps as Funktion: notify, detach from the old
                // Verein's set, attach to the new one and copy its Verein_ID.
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
                        // A cleared Verein leaves Verein_ID at 0, and the row is kept rather than
                        // deleted, since this association has no DeleteOnNull.
                        this._Verein_ID = default(int);
                    }
                    this.SendPropertyChanged("Verein");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // The local copy means a handler unsubscribed between check and call cannot cause a
            // null invocation.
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
    }
}
