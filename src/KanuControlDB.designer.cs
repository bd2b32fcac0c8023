#pragma warning disable 1591

namespace KanuControl_40 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class KanuControlDB : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public KanuControlDB(string connection) : 
				base(connection, mappingSource)
		{
		}
        public KanuControlDB(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
        }
		public KanuControlDB(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public KanuControlDB(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Finanzen> Finanzen
		{
			get
			{
				return this.GetTable<Finanzen>();
			}
		}
		
		public System.Data.Linq.Table<Funktion> Funktion
		{
			get
			{
				return this.GetTable<Funktion>();
			}
		}
		
		public System.Data.Linq.Table<LJP_Position> LJP_Position
		{
			get
			{
				return this.GetTable<LJP_Position>();
			}
		}
		
		public System.Data.Linq.Table<Mitfahrer> Mitfahrer
		{
			get
			{
				return this.GetTable<Mitfahrer>();
			}
		}
		
		public System.Data.Linq.Table<Mitglied> Mitglied
		{
			get
			{
				return this.GetTable<Mitglied>();
			}
		}
		
		public System.Data.Linq.Table<Person> Person
		{
			get
			{
				return this.GetTable<Person>();
			}
		}
		
		public System.Data.Linq.Table<Reisekosten> Reisekosten
		{
			get
			{
				return this.GetTable<Reisekosten>();
			}
		}
		
		public System.Data.Linq.Table<TblDB_Version> TblDB_Version
		{
			get
			{
				return this.GetTable<TblDB_Version>();
			}
		}
		
		public System.Data.Linq.Table<Teilnahme> Teilnahme
		{
			get
			{
				return this.GetTable<Teilnahme>();
			}
		}
		
		public System.Data.Linq.Table<Veranstaltung> Veranstaltung
		{
			get
			{
				return this.GetTable<Veranstaltung>();
			}
		}
		
		public System.Data.Linq.Table<Verein> Verein
		{
			get
			{
				return this.GetTable<Verein>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Finanzen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Ver_ID;
		
		private System.Nullable<double> _A_Verpflegung_Plan;
		
		private System.Nullable<double> _A_Verpflegung_Ist;
		
		private System.Nullable<double> _A_Unterkunft_Plan;
		
		private System.Nullable<double> _A_Unterkunft_Ist;
		
		private System.Nullable<double> _A_Fahrtkosten_Plan;
		
		private System.Nullable<double> _A_Fahrkosten_Ist;
		
		private System.Nullable<double> _A_Material_Plan;
		
		private System.Nullable<double> _A_Material_Ist;
		
		private System.Nullable<double> _A_Honorarkosten_Plan;
		
		private System.Nullable<double> _A_Honorarkosten_Ist;
		
		private System.Nullable<double> _A_Miete_Plan;
		
		private System.Nullable<double> _A_Miete_Ist;
		
		private System.Nullable<double> _A_Sonstige_Kosten_Plan;
		
		private System.Nullable<double> _A_Sonstige_Kosten_Ist;
		
		private System.Nullable<double> _E_TeilnehmerBeiträGe_Plan;
		
		private System.Nullable<double> _E_TeilnehmerBeiträGe_Ist;
		
		private System.Nullable<double> _E_Spende_Plan;
		
		private System.Nullable<double> _E_Spende_Ist;
		
		private System.Nullable<double> _E_Pfand_Plan;
		
		private System.Nullable<double> _E_Pfand_Ist;
		
		private System.Nullable<double> _E_Sonstige_Einnahmen_Plan;
		
		private System.Nullable<double> _E_Sonstige_Einnahmen_Ist;
		
		private System.Nullable<double> _E_Eigenleistung_Plan;
		
		private System.Nullable<double> _E_Eigenleistung_Ist;
		
		private System.Nullable<double> _E_Zuschuss_KJP_Plan;
		
		private System.Nullable<double> _E_Zuschuss_KJP_Ist;
		
		private System.Nullable<double> _E_Zuschuss_Stadtjugendplan_Plan;
		
		private System.Nullable<double> _E_Zuschuss_Stadtjugendplan_Ist;
		
		private System.Nullable<double> _GesamtKosten_Plan;
		
		private System.Nullable<double> _GesamtEinnahmen_PLan;
		
		private System.Nullable<double> _GesamtKosten_Ist;
		
		private System.Nullable<double> _GesamtEinnahmen_Ist;
		
		private EntityRef<Veranstaltung> _Veranstaltung;

		public Finanzen()
		{
			this._Veranstaltung = default(EntityRef<Veranstaltung>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Ver_ID = value;
					this.SendPropertyChanged("Ver_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Verpflegung_Plan", DbType="Float")]
		public System.Nullable<double> A_Verpflegung_Plan
		{
			get
			{
				return this._A_Verpflegung_Plan;
			}
			set
			{
				if ((this._A_Verpflegung_Plan != value))
				{
					this.SendPropertyChanging();
					this._A_Verpflegung_Plan = value;
					this.SendPropertyChanged("A_Verpflegung_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Verpflegung_Ist", DbType="Float")]
		public System.Nullable<double> A_Verpflegung_Ist
		{
			get
			{
				return this._A_Verpflegung_Ist;
			}
			set
			{
				if ((this._A_Verpflegung_Ist != value))
				{
					this.SendPropertyChanging();
					this._A_Verpflegung_Ist = value;
					this.SendPropertyChanged("A_Verpflegung_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Unterkunft_Plan", DbType="Float")]
		public System.Nullable<double> A_Unterkunft_Plan
		{
			get
			{
				return this._A_Unterkunft_Plan;
			}
			set
			{
				if ((this._A_Unterkunft_Plan != value))
				{
					this.SendPropertyChanging();
					this._A_Unterkunft_Plan = value;
					this.SendPropertyChanged("A_Unterkunft_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Unterkunft_Ist", DbType="Float")]
		public System.Nullable<double> A_Unterkunft_Ist
		{
			get
			{
				return this._A_Unterkunft_Ist;
			}
			set
			{
				if ((this._A_Unterkunft_Ist != value))
				{
					this.SendPropertyChanging();
					this._A_Unterkunft_Ist = value;
					this.SendPropertyChanged("A_Unterkunft_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Fahrtkosten_Plan", DbType="Float")]
		public System.Nullable<double> A_Fahrtkosten_Plan
		{
			get
			{
				return this._A_Fahrtkosten_Plan;
			}
			set
			{
				if ((this._A_Fahrtkosten_Plan != value))
				{
					this.SendPropertyChanging();
					this._A_Fahrtkosten_Plan = value;
					this.SendPropertyChanged("A_Fahrtkosten_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Fahrkosten_Ist", DbType="Float")]
		public System.Nullable<double> A_Fahrkosten_Ist
		{
			get
			{
				return this._A_Fahrkosten_Ist;
			}
			set
			{
				if ((this._A_Fahrkosten_Ist != value))
				{
					this.SendPropertyChanging();
					this._A_Fahrkosten_Ist = value;
					this.SendPropertyChanged("A_Fahrkosten_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Material_Plan", DbType="Float")]
		public System.Nullable<double> A_Material_Plan
		{
			get
			{
				return this._A_Material_Plan;
			}
			set
			{
				if ((this._A_Material_Plan != value))
				{
					this.SendPropertyChanging();
					this._A_Material_Plan = value;
					this.SendPropertyChanged("A_Material_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Material_Ist", DbType="Float")]
		public System.Nullable<double> A_Material_Ist
		{
			get
			{
				return this._A_Material_Ist;
			}
			set
			{
				if ((this._A_Material_Ist != value))
				{
					this.SendPropertyChanging();
					this._A_Material_Ist = value;
					this.SendPropertyChanged("A_Material_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Honorarkosten_Plan", DbType="Float")]
		public System.Nullable<double> A_Honorarkosten_Plan
		{
			get
			{
				return this._A_Honorarkosten_Plan;
			}
			set
			{
				if ((this._A_Honorarkosten_Plan != value))
				{
					this.SendPropertyChanging();
					this._A_Honorarkosten_Plan = value;
					this.SendPropertyChanged("A_Honorarkosten_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Honorarkosten_Ist", DbType="Float")]
		public System.Nullable<double> A_Honorarkosten_Ist
		{
			get
			{
				return this._A_Honorarkosten_Ist;
			}
			set
			{
				if ((this._A_Honorarkosten_Ist != value))
				{
					this.SendPropertyChanging();
					this._A_Honorarkosten_Ist = value;
					this.SendPropertyChanged("A_Honorarkosten_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Miete_Plan", DbType="Float")]
		public System.Nullable<double> A_Miete_Plan
		{
			get
			{
				return this._A_Miete_Plan;
			}
			set
			{
				if ((this._A_Miete_Plan != value))
				{
					this.SendPropertyChanging();
					this._A_Miete_Plan = value;
					this.SendPropertyChanged("A_Miete_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Miete_Ist", DbType="Float")]
		public System.Nullable<double> A_Miete_Ist
		{
			get
			{
				return this._A_Miete_Ist;
			}
			set
			{
				if ((this._A_Miete_Ist != value))
				{
					this.SendPropertyChanging();
					this._A_Miete_Ist = value;
					this.SendPropertyChanged("A_Miete_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Sonstige_Kosten_Plan", DbType="Float")]
		public System.Nullable<double> A_Sonstige_Kosten_Plan
		{
			get
			{
				return this._A_Sonstige_Kosten_Plan;
			}
			set
			{
				if ((this._A_Sonstige_Kosten_Plan != value))
				{
					this.SendPropertyChanging();
					this._A_Sonstige_Kosten_Plan = value;
					this.SendPropertyChanged("A_Sonstige_Kosten_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A_Sonstige_Kosten_Ist", DbType="Float")]
		public System.Nullable<double> A_Sonstige_Kosten_Ist
		{
			get
			{
				return this._A_Sonstige_Kosten_Ist;
			}
			set
			{
				if ((this._A_Sonstige_Kosten_Ist != value))
				{
					this.SendPropertyChanging();
					this._A_Sonstige_Kosten_Ist = value;
					this.SendPropertyChanged("A_Sonstige_Kosten_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="E_TeilnehmerBeiträge_Plan", Storage="_E_TeilnehmerBeiträGe_Plan", DbType="Float")]
		public System.Nullable<double> E_TeilnehmerBeiträGe_Plan
		{
			get
			{
				return this._E_TeilnehmerBeiträGe_Plan;
			}
			set
			{
				if ((this._E_TeilnehmerBeiträGe_Plan != value))
				{
					this.SendPropertyChanging();
					this._E_TeilnehmerBeiträGe_Plan = value;
					this.SendPropertyChanged("E_TeilnehmerBeiträGe_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="E_TeilnehmerBeiträge_Ist", Storage="_E_TeilnehmerBeiträGe_Ist", DbType="Float")]
		public System.Nullable<double> E_TeilnehmerBeiträGe_Ist
		{
			get
			{
				return this._E_TeilnehmerBeiträGe_Ist;
			}
			set
			{
				if ((this._E_TeilnehmerBeiträGe_Ist != value))
				{
					this.SendPropertyChanging();
					this._E_TeilnehmerBeiträGe_Ist = value;
					this.SendPropertyChanged("E_TeilnehmerBeiträGe_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Spende_Plan", DbType="Float")]
		public System.Nullable<double> E_Spende_Plan
		{
			get
			{
				return this._E_Spende_Plan;
			}
			set
			{
				if ((this._E_Spende_Plan != value))
				{
					this.SendPropertyChanging();
					this._E_Spende_Plan = value;
					this.SendPropertyChanged("E_Spende_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Spende_Ist", DbType="Float")]
		public System.Nullable<double> E_Spende_Ist
		{
			get
			{
				return this._E_Spende_Ist;
			}
			set
			{
				if ((this._E_Spende_Ist != value))
				{
					this.SendPropertyChanging();
					this._E_Spende_Ist = value;
					this.SendPropertyChanged("E_Spende_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Pfand_Plan", DbType="Float")]
		public System.Nullable<double> E_Pfand_Plan
		{
			get
			{
				return this._E_Pfand_Plan;
			}
			set
			{
				if ((this._E_Pfand_Plan != value))
				{
					this.SendPropertyChanging();
					this._E_Pfand_Plan = value;
					this.SendPropertyChanged("E_Pfand_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Pfand_Ist", DbType="Float")]
		public System.Nullable<double> E_Pfand_Ist
		{
			get
			{
				return this._E_Pfand_Ist;
			}
			set
			{
				if ((this._E_Pfand_Ist != value))
				{
					this.SendPropertyChanging();
					this._E_Pfand_Ist = value;
					this.SendPropertyChanged("E_Pfand_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Sonstige_Einnahmen_Plan", DbType="Float")]
		public System.Nullable<double> E_Sonstige_Einnahmen_Plan
		{
			get
			{
				return this._E_Sonstige_Einnahmen_Plan;
			}
			set
			{
				if ((this._E_Sonstige_Einnahmen_Plan != value))
				{
					this.SendPropertyChanging();
					this._E_Sonstige_Einnahmen_Plan = value;
					this.SendPropertyChanged("E_Sonstige_Einnahmen_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Sonstige_Einnahmen_Ist", DbType="Float")]
		public System.Nullable<double> E_Sonstige_Einnahmen_Ist
		{
			get
			{
				return this._E_Sonstige_Einnahmen_Ist;
			}
			set
			{
				if ((this._E_Sonstige_Einnahmen_Ist != value))
				{
					this.SendPropertyChanging();
					this._E_Sonstige_Einnahmen_Ist = value;
					this.SendPropertyChanged("E_Sonstige_Einnahmen_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Eigenleistung_Plan", DbType="Float")]
		public System.Nullable<double> E_Eigenleistung_Plan
		{
			get
			{
				return this._E_Eigenleistung_Plan;
			}
			set
			{
				if ((this._E_Eigenleistung_Plan != value))
				{
					this.SendPropertyChanging();
					this._E_Eigenleistung_Plan = value;
					this.SendPropertyChanged("E_Eigenleistung_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Eigenleistung_Ist", DbType="Float")]
		public System.Nullable<double> E_Eigenleistung_Ist
		{
			get
			{
				return this._E_Eigenleistung_Ist;
			}
			set
			{
				if ((this._E_Eigenleistung_Ist != value))
				{
					this.SendPropertyChanging();
					this._E_Eigenleistung_Ist = value;
					this.SendPropertyChanged("E_Eigenleistung_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Zuschuss_KJP_Plan", DbType="Float")]
		public System.Nullable<double> E_Zuschuss_KJP_Plan
		{
			get
			{
				return this._E_Zuschuss_KJP_Plan;
			}
			set
			{
				if ((this._E_Zuschuss_KJP_Plan != value))
				{
					this.SendPropertyChanging();
					this._E_Zuschuss_KJP_Plan = value;
					this.SendPropertyChanged("E_Zuschuss_KJP_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Zuschuss_KJP_Ist", DbType="Float")]
		public System.Nullable<double> E_Zuschuss_KJP_Ist
		{
			get
			{
				return this._E_Zuschuss_KJP_Ist;
			}
			set
			{
				if ((this._E_Zuschuss_KJP_Ist != value))
				{
					this.SendPropertyChanging();
					this._E_Zuschuss_KJP_Ist = value;
					this.SendPropertyChanged("E_Zuschuss_KJP_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Zuschuss_Stadtjugendplan_Plan", DbType="Float")]
		public System.Nullable<double> E_Zuschuss_Stadtjugendplan_Plan
		{
			get
			{
				return this._E_Zuschuss_Stadtjugendplan_Plan;
			}
			set
			{
				if ((this._E_Zuschuss_Stadtjugendplan_Plan != value))
				{
					this.SendPropertyChanging();
					this._E_Zuschuss_Stadtjugendplan_Plan = value;
					this.SendPropertyChanged("E_Zuschuss_Stadtjugendplan_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Zuschuss_Stadtjugendplan_Ist", DbType="Float")]
		public System.Nullable<double> E_Zuschuss_Stadtjugendplan_Ist
		{
			get
			{
				return this._E_Zuschuss_Stadtjugendplan_Ist;
			}
			set
			{
				if ((this._E_Zuschuss_Stadtjugendplan_Ist != value))
				{
					this.SendPropertyChanging();
					this._E_Zuschuss_Stadtjugendplan_Ist = value;
					this.SendPropertyChanged("E_Zuschuss_Stadtjugendplan_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GesamtKosten_Plan", DbType="Float")]
		public System.Nullable<double> GesamtKosten_Plan
		{
			get
			{
				return this._GesamtKosten_Plan;
			}
			set
			{
				if ((this._GesamtKosten_Plan != value))
				{
					this.SendPropertyChanging();
					this._GesamtKosten_Plan = value;
					this.SendPropertyChanged("GesamtKosten_Plan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GesamtEinnahmen_PLan", DbType="Float")]
		public System.Nullable<double> GesamtEinnahmen_PLan
		{
			get
			{
				return this._GesamtEinnahmen_PLan;
			}
			set
			{
				if ((this._GesamtEinnahmen_PLan != value))
				{
					this.SendPropertyChanging();
					this._GesamtEinnahmen_PLan = value;
					this.SendPropertyChanged("GesamtEinnahmen_PLan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GesamtKosten_Ist", DbType="Float")]
		public System.Nullable<double> GesamtKosten_Ist
		{
			get
			{
				return this._GesamtKosten_Ist;
			}
			set
			{
				if ((this._GesamtKosten_Ist != value))
				{
					this.SendPropertyChanging();
					this._GesamtKosten_Ist = value;
					this.SendPropertyChanged("GesamtKosten_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GesamtEinnahmen_Ist", DbType="Float")]
		public System.Nullable<double> GesamtEinnahmen_Ist
		{
			get
			{
				return this._GesamtEinnahmen_Ist;
			}
			set
			{
				if ((this._GesamtEinnahmen_Ist != value))
				{
					this.SendPropertyChanging();
					this._GesamtEinnahmen_Ist = value;
					this.SendPropertyChanged("GesamtEinnahmen_Ist");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Veranstaltung_Finanzen", Storage="_Veranstaltung", ThisKey="Ver_ID", OtherKey="Ver_ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.Finanzen = null;
					}
					this._Veranstaltung.Entity = value;
					if ((value != null))
					{
						value.Finanzen = this;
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Funktion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Funktion_ID;
		
		private string _Funktion_Name;
		
		private EntitySet<Mitglied> _Mitglied;

		public Funktion()
		{
			this._Mitglied = new EntitySet<Mitglied>(new Action<Mitglied>(this.attach_Mitglied), new Action<Mitglied>(this.detach_Mitglied));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Funktion_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Funktion_ID = value;
					this.SendPropertyChanged("Funktion_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Funktion_Name", DbType="NVarChar(50)")]
		public string Funktion_Name
		{
			get
			{
				return this._Funktion_Name;
			}
			set
			{
				if ((this._Funktion_Name != value))
				{
					this.SendPropertyChanging();
					this._Funktion_Name = value;
					this.SendPropertyChanged("Funktion_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Funktion_Mitglied", Storage="_Mitglied", ThisKey="Funktion_ID", OtherKey="Funktion_ID")]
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
		
		private void attach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Funktion = this;
		}
		
		private void detach_Mitglied(Mitglied entity)
		{
			this.SendPropertyChanging();
			entity.Funktion = null;
		}
	}
}
#pragma warning restore 1591
