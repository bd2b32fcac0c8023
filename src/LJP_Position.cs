/*
 * Maps the LJP_Position table for LINQ to SQL. It holds an identity key, a name, and the set of
 * Veranstaltung rows that point at this position through LJP_Pos_ID. Each setter acts only when
 * the value really differs, raising PropertyChanging before the write and PropertyChanged after
 * it, so a change tracker sees the old value first. Adding a Veranstaltung to the set or removing
 * it runs the attach/detach callbacks, which set that row's back-reference.
 */
namespace KanuControl_40
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class LJP_Position : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One args object is shared by every changing notification of every instance, so a write
        /// allocates nothing for it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _LJP_Pos_ID;
        
        private string _LJP_Pos_Name;
        
        private EntitySet<Veranstaltung> _Veranstaltung;
        public LJP_Position()
        {
            // The set is built with the attach/detach callbacks, so each Add or Remove on it also
            // updates the child's LJP_Position reference.
            this._Veranstaltung = new EntitySet<Veranstaltung>(new Action<Veranstaltung>(this.attach_Veranstaltung), new Action<Veranstaltung>(this.detach_Veranstaltung));
        }
        /// <summary>
        /// The database assigns this identity value, and AutoSync.OnInsert reads it back after an
        /// insert, so on a new object it is 0 until the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LJP_Pos_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, 
            IsDbGenerated=true)]
        public int LJP_Pos_ID
        {
            get
            {
                return this._LJP_Pos_ID;
            }
            set
            {
                if ((this._LJP_Pos_ID != value))
                {
                    this.SendPropertyChanging();
                    this._LJP_Pos_ID = value;
                    this.SendPropertyChanged("LJP_Pos_ID");
                }
            }
        }
        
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="LJP_Position_Veranstaltung", Storage="_Veranstaltung", ThisKey="LJP_Pos_ID", OtherKey="LJP_Pos_ID")]
        public EntitySet<Veranstaltung> Veranstaltung
        {
            get
            {
                return this._Veranstaltung;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the set object, so
                // the callbacks wired in the constructor stay in effect.
                this._Veranstaltung.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // Copying the handler first means a subscriber leaving between the null check and the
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
        
        private void attach_Veranstaltung(Veranstaltung entity)
        {
            // The position itself is reported as changing before the child's reference is pointed
            // at it.
            this.SendPropertyChanging();
            entity.LJP_Position = this;
        }
        
        private void detach_Veranstaltung(Veranstaltung entity)
        {
            this.SendPropertyChanging();
            entity.LJP_Position = null;
        }
    }
}
