#pragma warning disable 1591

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
	public partial class Reisekosten : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RK_ID;
		
		private int _Ver_ID;
		
		private int _Pers_ID;
		
		private string _Reise_von;
		
		private System.Nullable<int> _Km_Fahrer;
		
		private System.Nullable<double> _Km_Pauschale_Fahrer;
		
		private System.Nullable<double> _Km_Pauschale_Mitfahrer;
		
		private System.Nullable<int> _RK_kmVorOrt;
		
		private System.Nullable<double> _RK_Vorschuss;
		
		private EntitySet<Mitfahrer> _Mitfahrer;
		
		private EntityRef<Person> _Person;
		
		private EntityRef<Veranstaltung> _Veranstaltung;

		public Reisekosten()
		{
			_Mitfahrer = new EntitySet<Mitfahrer>(new Action<Mitfahrer>(this.attach_Mitfahrer), new Action<Mitfahrer>(this.detach_Mitfahrer));
			this._Person = default(EntityRef<Person>);
			this._Veranstaltung = default(EntityRef<Veranstaltung>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RK_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnRK_IDChanging(value);
					this.SendPropertyChanging();
					this._RK_ID = value;
					this.SendPropertyChanged("RK_ID");
					this.OnRK_IDChanged();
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
					if (this._Veranstaltung.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVer_IDChanging(value);
					this.SendPropertyChanging();
					this._Ver_ID = value;
					this.SendPropertyChanged("Ver_ID");
					this.OnVer_IDChanged();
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
					this.OnPers_IDChanging(value);
					this.SendPropertyChanging();
					this._Pers_ID = value;
					this.SendPropertyChanged("Pers_ID");
					this.OnPers_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reise_von", DbType="NVarChar(60)")]
		public string Reise_von
		{
			get
			{
				return this._Reise_von;
			}
			set
			{
				if ((this._Reise_von != value))
				{
					this.OnReise_vonChanging(value);
					this.SendPropertyChanging();
					this._Reise_von = value;
					this.SendPropertyChanged("Reise_von");
					this.OnReise_vonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="km_Fahrer", Storage="_Km_Fahrer", DbType="Int")]
		public System.Nullable<int> Km_Fahrer
		{
			get
			{
				return this._Km_Fahrer;
			}
			set
			{
				if ((this._Km_Fahrer != value))
				{
					this.OnKm_FahrerChanging(value);
					this.SendPropertyChanging();
					this._Km_Fahrer = value;
					this.SendPropertyChanged("Km_Fahrer");
					this.OnKm_FahrerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="km_Pauschale_Fahrer", Storage="_Km_Pauschale_Fahrer", DbType="Float")]
		public System.Nullable<double> Km_Pauschale_Fahrer
		{
			get
			{
				return this._Km_Pauschale_Fahrer;
			}
			set
			{
				if ((this._Km_Pauschale_Fahrer != value))
				{
					this.OnKm_Pauschale_FahrerChanging(value);
					this.SendPropertyChanging();
					this._Km_Pauschale_Fahrer = value;
					this.SendPropertyChanged("Km_Pauschale_Fahrer");
					this.OnKm_Pauschale_FahrerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="km_Pauschale_Mitfahrer", Storage="_Km_Pauschale_Mitfahrer", DbType="Float")]
		public System.Nullable<double> Km_Pauschale_Mitfahrer
		{
			get
			{
				return this._Km_Pauschale_Mitfahrer;
			}
			set
			{
				if ((this._Km_Pauschale_Mitfahrer != value))
				{
					this.OnKm_Pauschale_MitfahrerChanging(value);
					this.SendPropertyChanging();
					this._Km_Pauschale_Mitfahrer = value;
					this.SendPropertyChanged("Km_Pauschale_Mitfahrer");
					this.OnKm_Pauschale_MitfahrerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RK_kmVorOrt", DbType="Int")]
		public System.Nullable<int> RK_kmVorOrt
		{
			get
			{
				return this._RK_kmVorOrt;
			}
			set
			{
				if ((this._RK_kmVorOrt != value))
				{
					this.OnRK_kmVorOrtChanging(value);
					this.SendPropertyChanging();
					this._RK_kmVorOrt = value;
					this.SendPropertyChanged("RK_kmVorOrt");
					this.OnRK_kmVorOrtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RK_Vorschuss", DbType="Float")]
		public System.Nullable<double> RK_Vorschuss
		{
			get
			{
				return this._RK_Vorschuss;
			}
			set
			{
				if ((this._RK_Vorschuss != value))
				{
					this.OnRK_VorschussChanging(value);
					this.SendPropertyChanging();
					this._RK_Vorschuss = value;
					this.SendPropertyChanged("RK_Vorschuss");
					this.OnRK_VorschussChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Reisekosten_Mitfahrer", Storage="_Mitfahrer", ThisKey="RK_ID", OtherKey="RK_ID")]
		public EntitySet<Mitfahrer> Mitfahrer
		{
			get
			{
				return this._Mitfahrer;
			}
			set
			{
				this._Mitfahrer.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Reisekosten", Storage="_Person", ThisKey="Pers_ID", OtherKey="Pers_ID", IsForeignKey=true)]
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
						previousValue.Reisekosten.Remove(this);
					}
					this._Person.Entity = value;
					if ((value != null))
					{
						value.Reisekosten.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Veranstaltung_Reisekosten", Storage="_Veranstaltung", ThisKey="Ver_ID", OtherKey="Ver_ID", IsForeignKey=true, DeleteOnNull=true)]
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
						this._Veranstaltung.Entity = null;
						previousValue.Reisekosten.Remove(this);
					}
					this._Veranstaltung.Entity = value;
					if ((value != null))
					{
						value.Reisekosten.Add(this);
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
		
		private void attach_Mitfahrer(Mitfahrer entity)
		{
			this.SendPropertyChanging();
			entity.Reisekosten = this;
		}
		
		private void detach_Mitfahrer(Mitfahrer entity)
		{
			this.SendPropertyChanging();
			entity.Reisekosten = null;
		}

		partial void OnCreated();

		partial void OnRK_IDChanging(int value);

		partial void OnRK_IDChanged();

		partial void OnVer_IDChanging(int value);

		partial void OnVer_IDChanged();

		partial void OnPers_IDChanging(int value);

		partial void OnPers_IDChanged();

		partial void OnReise_vonChanging(string value);

		partial void OnReise_vonChanged();

		partial void OnKm_FahrerChanging(System.Nullable<int> value);

		partial void OnKm_FahrerChanged();

		partial void OnKm_Pauschale_FahrerChanging(System.Nullable<double> value);

		partial void OnKm_Pauschale_FahrerChanged();

		partial void OnKm_Pauschale_MitfahrerChanging(System.Nullable<double> value);

		partial void OnKm_Pauschale_MitfahrerChanged();

		partial void OnRK_kmVorOrtChanging(System.Nullable<int> value);

		partial void OnRK_kmVorOrtChanged();

		partial void OnRK_VorschussChanging(System.Nullable<double> value);

		partial void OnRK_VorschussChanged();
	}

}
#pragma warning restore 1591
