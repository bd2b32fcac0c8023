/*
 * Maps the Mitfahrer table for LINQ to SQL. A row has a caller-supplied key, a nullable kilometre
 * count, and two foreign keys, RK_ID and Pers_ID, each backed by an EntityRef to the parent
 * Reisekosten or Person. The reference setters keep the key field, the reference and the parent's
 * Mitfahrer set in step. Once a reference is loaded or assigned, the key setters refuse to change
 * on their own. Every property write raises the changing notification before the change and the
 * changed notification after it.
 */
namespace KanuControl_40
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class Mitfahrer : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _MF_ID;
        
        private int _RK_ID;
        
        private int _Pers_ID;
        
        private System.Nullable<int> _Km_Mitfahrer;
        
        private EntityRef<Person> _Person;
        
        private EntityRef<Reisekosten> _Reisekosten;
        /// <summary>
        /// Both references start empty, so HasLoadedOrAssignedValue is false and RK_ID and Pers_ID
        /// can still be set directly.
        /// </summary>
        public Mitfahrer()
        {
            this._Person = default(EntityRef<Person>);
            this._Reisekosten = default(EntityRef<Reisekosten>);
        }
        /// <summary>
        /// This key is not database-generated, so the caller must give each new row its own value
        /// before it is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MF_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int MF_ID
        {
            get
            {
                return this._MF_ID;
            }
            set
            {
                if ((this._MF_ID != value))
                {
                    this.SendPropertyChanging();
                    this._MF_ID = value;
                    this.SendPropertyChanged("MF_ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RK_ID", DbType="Int NOT NULL")]
        public int RK_ID
        {
            get
            {
                return this._RK_ID;
            }
            set
            {
                if ((this._RK_ID != value))
                {
                    // Once the Reisekosten reference holds a value, changing RK_ID alone would
                    // make the key and the reference disagree, so the setter throws. Set the
                    // Reisekosten property instead, which rewrites RK_ID itself.
                    if (this._Reisekosten.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._RK_ID = value;
                    this.SendPropertyChanged("RK_ID");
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
        
        /// <summary>
        /// The database column is spelled km_Mitfahrer, and null is a valid stored value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="km_Mitfahrer", Storage="_Km_Mitfahrer", DbType="Int")]
        public System.Nullable<int> Km_Mitfahrer
        {
            get
            {
                return this._Km_Mitfahrer;
            }
            set
            {
                if ((this._Km_Mitfahrer != value))
                {
                    this.SendPropertyChanging();
                    this._Km_Mitfahrer = value;
                    this.SendPropertyChanged("Km_Mitfahrer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Mitfahrer", Storage="_Person", ThisKey="Pers_ID", OtherKey="Pers_ID", IsForeignKey=true)]
        public Person Person
        {
            get
            {
                return this._Person.Entity;
            }
            set
            {
                Person previousValue = this._Person.Entity;
                // The second test lets the very first assignment through even when both old and
                // new value are null; that assignment marks the reference as assigned and, for
                // null, sets Pers_ID to 0.
                if (((previousValue != value) 
                            || (this._Person.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before this row is removed from the old person's
                    // set. Remove runs that person's detach callback, which sets Person to null
                    // again; because the reference is already null and assigned, that nested call
                    // does nothing instead of recursing.
                    if ((previousValue != null))
                    {
                        this._Person.Entity = null;
                        previousValue.Mitfahrer.Remove(this);
                    }
                    this._Person.Entity = value;
                    if ((value != null))
                    {
                        // Add runs the new person's attach callback, which sets Person to the same
                        // value. The reference already equals it, so that nested call is a no-op.
                        value.Mitfahrer.Add(this);
                        this._Pers_ID = value.Pers_ID;
                    }
                    else
                    {
                        // Clearing the reference resets the key. For example, a row linked to the
                        // person with Pers_ID 7 ends with Pers_ID 0 and is no longer in that
                        // person's Mitfahrer set.
                        this._Pers_ID = default(int);
                    }
                    this.SendPropertyChanged("Person");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull means that setting this reference to null marks the Mitfahrer row for
        /// deletion on submit, not merely unlinked; Person has no such flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Reisekosten_Mitfahrer", Storage="_Reisekosten", ThisKey="RK_ID", OtherKey="RK_ID", IsForeignKey=true, DeleteOnNull=true)]
        public Reisekosten Reisekosten
        {
            get
            {
                return this._Reisekosten.Entity;
            }
            set
            {
                Reisekosten previousValue = this._Reisekosten.Entity;
                if (((previousValue != value) 
                            || (this._Reisekosten.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Reisekosten.Entity = null;
                        previousValue.Mitfahrer.Remove(this);
                    }
                    this._Reisekosten.Entity = value;
                    if ((value != null))
                    {
                        value.Mitfahrer.Add(this);
                        this._RK_ID = value.RK_ID;
                    }
                    else
                    {
                        this._RK_ID = default(int);
                    }
                    this.SendPropertyChanged("Reisekosten");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // The handler is copied to a local, so a subscriber leaving between the check and the
            // call cannot cause a null invocation.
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
