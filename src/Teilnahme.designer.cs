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
	public partial class Teilnahme : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Teilnahme_ID;
		
		private int _Pers_ID;
		
		private int _Ver_ID;
		
		private string _Ver_Funktion;
		
		private System.Nullable<decimal> _Beitrag;
		
		private System.Nullable<bool> _Erm;
		
		private System.Nullable<int> _Teilnahme_Anzahl;
		
		private EntityRef<Person> _Person;
		
		private EntityRef<Veranstaltung> _Veranstaltung;

		public Teilnahme()
		{
			this._Person = default(EntityRef<Person>);
			this._Veranstaltung = default(EntityRef<Veranstaltung>);
			OnCreated();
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
					this.OnTeilnahme_IDChanging(value);
					this.SendPropertyChanging();
					this._Teilnahme_ID = value;
					this.SendPropertyChanged("Teilnahme_ID");
					this.OnTeilnahme_IDChanged();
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
					this.OnVer_FunktionChanging(value);
					this.SendPropertyChanging();
					this._Ver_Funktion = value;
					this.SendPropertyChanged("Ver_Funktion");
					this.OnVer_FunktionChanged();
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
					this.OnBeitragChanging(value);
					this.SendPropertyChanging();
					this._Beitrag = value;
					this.SendPropertyChanged("Beitrag");
					this.OnBeitragChanged();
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
					this.OnErmChanging(value);
					this.SendPropertyChanging();
					this._Erm = value;
					this.SendPropertyChanged("Erm");
					this.OnErmChanged();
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
					this.OnTeilnahme_AnzahlChanging(value);
					this.SendPropertyChanging();
					this._Teilnahme_Anzahl = value;
					this.SendPropertyChanged("Teilnahme_Anzahl");
					this.OnTeilnahme_AnzahlChanged();
				}
			}
		}
		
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
				if (((previousValue != value) 
							|| (this._Person.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Person.Entity = null;
						previousValue.Teilnahme.Remove(this);
					}
					this._Person.Entity = value;
					if ((value != null))
					{
						value.Teilnahme.Add(this);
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
						this._Veranstaltung.Entity = null;
						previousValue.Teilnahme.Remove(this);
					}
					this._Veranstaltung.Entity = value;
					if ((value != null))
					{
						value.Teilnahme.Add(this);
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

		partial void OnCreated();

		partial void OnTeilnahme_IDChanging(int value);

		partial void OnTeilnahme_IDChanged();

		partial void OnPers_IDChanging(int value);

		partial void OnPers_IDChanged();

		partial void OnVer_IDChanging(int value);

		partial void OnVer_IDChanged();

		partial void OnVer_FunktionChanging(string value);

		partial void OnVer_FunktionChanged();

		partial void OnBeitragChanging(System.Nullable<decimal> value);

		partial void OnBeitragChanged();

		partial void OnErmChanging(System.Nullable<bool> value);

		partial void OnErmChanged();

		partial void OnTeilnahme_AnzahlChanging(System.Nullable<int> value);

		partial void OnTeilnahme_AnzahlChanged();
	}
}
#pragma warning restore 1591
