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
	public partial class Veranstaltung : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Ver_ID;
		
		private string _Ver_Aktiv;
		
		private string _Ver_Titel;
		
		private string _Ver_Ort;
		
		private System.Nullable<System.DateTime> _Ver_Beginn;
		
		private System.Nullable<System.DateTime> _Ver_Ende;
		
		private System.Nullable<int> _Ver_PlanMaennl;
		
		private System.Nullable<int> _Ver_PlanWeibl;
		
		private System.Nullable<int> _Ver_IstMaennl;
		
		private System.Nullable<int> _Ver_IstWeibl;
		
		private System.Nullable<int> _Ver_PlanLeiterMaennl;
		
		private System.Nullable<int> _Ver_PlanLeiterWeibl;
		
		private System.Nullable<int> _Verein_ID;
		
		private System.Nullable<int> _LJP_Pos_ID;
		
		private System.Nullable<int> _Leiter_ID;
		
		private System.Nullable<int> _Ver_AnzahlHalbTage;
		
		private System.Nullable<int> _Ver_AnzahlGanzTage;
		
		private string _Ver_PLZ;
		
		private string _Ver_Inland;
		
		private string _Ver_Land;
		
		private string _Ver_Status;
		
		private System.Nullable<int> _Ver_IstLeiterMaennl;
		
		private System.Nullable<int> _Ver_IstLeiterWeibl;
		
		private System.Nullable<int> _Ver_MitarbeiterMaennl_Plan;
		
		private System.Nullable<int> _Ver_MitarbeiterMaennl_Ist;
		
		private System.Nullable<int> _Ver_MitarbeiterWeibl_Plan;
		
		private System.Nullable<int> _Ver_MitarbeiterWeibl_Ist;
		
		private System.Nullable<int> _Ver_MitarbeiterSumme_Plan;
		
		private System.Nullable<int> _Ver_MitarbeiterSumme_Ist;

		private EntityRef<Finanzen> _Finanzen;

		private EntitySet<Reisekosten> _Reisekosten;

		private EntitySet<Teilnahme> _Teilnahme;

		private EntityRef<LJP_Position> _LJP_Position;

		private EntityRef<Person> _Person;

		private EntityRef<Verein> _Verein;
		
	#region Extensibility Method Definitions
	partial void OnCreated();
	partial void OnVer_IDChanging(int value);
	partial void OnVer_IDChanged();
	partial void OnVer_AktivChanging(string value);
	partial void OnVer_AktivChanged();
	partial void OnVer_TitelChanging(string value);
	partial void OnVer_TitelChanged();
	partial void OnVer_OrtChanging(string value);
	partial void OnVer_OrtChanged();
	partial void OnVer_BeginnChanging(System.Nullable<System.DateTime> value);
	partial void OnVer_BeginnChanged();
	partial void OnVer_EndeChanging(System.Nullable<System.DateTime> value);
	partial void OnVer_EndeChanged();
	partial void OnVer_PlanMaennlChanging(System.Nullable<int> value);
	partial void OnVer_PlanMaennlChanged();
	partial void OnVer_PlanWeiblChanging(System.Nullable<int> value);
	partial void OnVer_PlanWeiblChanged();
	partial void OnVer_IstMaennlChanging(System.Nullable<int> value);
	partial void OnVer_IstMaennlChanged();
	partial void OnVer_IstWeiblChanging(System.Nullable<int> value);
	partial void OnVer_IstWeiblChanged();
	partial void OnVer_PlanLeiterMaennlChanging(System.Nullable<int> value);
	partial void OnVer_PlanLeiterMaennlChanged();
	partial void OnVer_PlanLeiterWeiblChanging(System.Nullable<int> value);
	partial void OnVer_PlanLeiterWeiblChanged();
	partial void OnVerein_IDChanging(System.Nullable<int> value);
	partial void OnVerein_IDChanged();
	partial void OnLJP_Pos_IDChanging(System.Nullable<int> value);
	partial void OnLJP_Pos_IDChanged();
	partial void OnLeiter_IDChanging(System.Nullable<int> value);
	partial void OnLeiter_IDChanged();
	partial void OnVer_AnzahlHalbTageChanging(System.Nullable<int> value);
	partial void OnVer_AnzahlHalbTageChanged();
	partial void OnVer_AnzahlGanzTageChanging(System.Nullable<int> value);
	partial void OnVer_AnzahlGanzTageChanged();
	partial void OnVer_PLZChanging(string value);
	partial void OnVer_PLZChanged();
	partial void OnVer_InlandChanging(string value);
	partial void OnVer_InlandChanged();
	partial void OnVer_LandChanging(string value);
	partial void OnVer_LandChanged();
	partial void OnVer_StatusChanging(string value);
	partial void OnVer_StatusChanged();
	partial void OnVer_IstLeiterMaennlChanging(System.Nullable<int> value);
	partial void OnVer_IstLeiterMaennlChanged();
	partial void OnVer_IstLeiterWeiblChanging(System.Nullable<int> value);
	partial void OnVer_IstLeiterWeiblChanged();
	partial void OnVer_MitarbeiterMaennl_PlanChanging(System.Nullable<int> value);
	partial void OnVer_MitarbeiterMaennl_PlanChanged();
	partial void OnVer_MitarbeiterMaennl_IstChanging(System.Nullable<int> value);
	partial void OnVer_MitarbeiterMaennl_IstChanged();
	partial void OnVer_MitarbeiterWeibl_PlanChanging(System.Nullable<int> value);
	partial void OnVer_MitarbeiterWeibl_PlanChanged();
	partial void OnVer_MitarbeiterWeibl_IstChanging(System.Nullable<int> value);
	partial void OnVer_MitarbeiterWeibl_IstChanged();
	partial void OnVer_MitarbeiterSumme_PlanChanging(System.Nullable<int> value);
	partial void OnVer_MitarbeiterSumme_PlanChanged();
	partial void OnVer_MitarbeiterSumme_IstChanging(System.Nullable<int> value);
	partial void OnVer_MitarbeiterSumme_IstChanged();
	#endregion

		public Veranstaltung()
		{
			this._Finanzen = default(EntityRef<Finanzen>);
			this._Reisekosten = new EntitySet<Reisekosten>(new Action<Reisekosten>(this.attach_Reisekosten), new Action<Reisekosten>(this.detach_Reisekosten));
			this._Teilnahme = new EntitySet<Teilnahme>(new Action<Teilnahme>(this.attach_Teilnahme), new Action<Teilnahme>(this.detach_Teilnahme));
			this._LJP_Position = default(EntityRef<LJP_Position>);
			this._Person = default(EntityRef<Person>);
			this._Verein = default(EntityRef<Verein>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnVer_IDChanging(value);
					this.SendPropertyChanging();
					this._Ver_ID = value;
					this.SendPropertyChanged("Ver_ID");
					this.OnVer_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Aktiv", DbType="NVarChar(4)")]
		public string Ver_Aktiv
		{
			get
			{
				return this._Ver_Aktiv;
			}
			set
			{
				if ((this._Ver_Aktiv != value))
				{
					this.OnVer_AktivChanging(value);
					this.SendPropertyChanging();
					this._Ver_Aktiv = value;
					this.SendPropertyChanged("Ver_Aktiv");
					this.OnVer_AktivChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Titel", DbType="NVarChar(50)")]
		public string Ver_Titel
		{
			get
			{
				return this._Ver_Titel;
			}
			set
			{
				if ((this._Ver_Titel != value))
				{
					this.OnVer_TitelChanging(value);
					this.SendPropertyChanging();
					this._Ver_Titel = value;
					this.SendPropertyChanged("Ver_Titel");
					this.OnVer_TitelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Ort", DbType="NVarChar(50)")]
		public string Ver_Ort
		{
			get
			{
				return this._Ver_Ort;
			}
			set
			{
				if ((this._Ver_Ort != value))
				{
					this.OnVer_OrtChanging(value);
					this.SendPropertyChanging();
					this._Ver_Ort = value;
					this.SendPropertyChanged("Ver_Ort");
					this.OnVer_OrtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Beginn", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ver_Beginn
		{
			get
			{
				return this._Ver_Beginn;
			}
			set
			{
				if ((this._Ver_Beginn != value))
				{
					this.OnVer_BeginnChanging(value);
					this.SendPropertyChanging();
					this._Ver_Beginn = value;
					this.SendPropertyChanged("Ver_Beginn");
					this.OnVer_BeginnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Ende", DbType="DateTime")]
		public System.Nullable<System.DateTime> Ver_Ende
		{
			get
			{
				return this._Ver_Ende;
			}
			set
			{
				if ((this._Ver_Ende != value))
				{
					this.OnVer_EndeChanging(value);
					this.SendPropertyChanging();
					this._Ver_Ende = value;
					this.SendPropertyChanged("Ver_Ende");
					this.OnVer_EndeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_PlanMaennl", DbType="Int")]
		public System.Nullable<int> Ver_PlanMaennl
		{
			get
			{
				return this._Ver_PlanMaennl;
			}
			set
			{
				if ((this._Ver_PlanMaennl != value))
				{
					this.OnVer_PlanMaennlChanging(value);
					this.SendPropertyChanging();
					this._Ver_PlanMaennl = value;
					this.SendPropertyChanged("Ver_PlanMaennl");
					this.OnVer_PlanMaennlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_PlanWeibl", DbType="Int")]
		public System.Nullable<int> Ver_PlanWeibl
		{
			get
			{
				return this._Ver_PlanWeibl;
			}
			set
			{
				if ((this._Ver_PlanWeibl != value))
				{
					this.OnVer_PlanWeiblChanging(value);
					this.SendPropertyChanging();
					this._Ver_PlanWeibl = value;
					this.SendPropertyChanged("Ver_PlanWeibl");
					this.OnVer_PlanWeiblChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_IstMaennl", DbType="Int")]
		public System.Nullable<int> Ver_IstMaennl
		{
			get
			{
				return this._Ver_IstMaennl;
			}
			set
			{
				if ((this._Ver_IstMaennl != value))
				{
					this.OnVer_IstMaennlChanging(value);
					this.SendPropertyChanging();
					this._Ver_IstMaennl = value;
					this.SendPropertyChanged("Ver_IstMaennl");
					this.OnVer_IstMaennlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_IstWeibl", DbType="Int")]
		public System.Nullable<int> Ver_IstWeibl
		{
			get
			{
				return this._Ver_IstWeibl;
			}
			set
			{
				if ((this._Ver_IstWeibl != value))
				{
					this.OnVer_IstWeiblChanging(value);
					this.SendPropertyChanging();
					this._Ver_IstWeibl = value;
					this.SendPropertyChanged("Ver_IstWeibl");
					this.OnVer_IstWeiblChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_PlanLeiterMaennl", DbType="Int")]
		public System.Nullable<int> Ver_PlanLeiterMaennl
		{
			get
			{
				return this._Ver_PlanLeiterMaennl;
			}
			set
			{
				if ((this._Ver_PlanLeiterMaennl != value))
				{
					this.OnVer_PlanLeiterMaennlChanging(value);
					this.SendPropertyChanging();
					this._Ver_PlanLeiterMaennl = value;
					this.SendPropertyChanged("Ver_PlanLeiterMaennl");
					this.OnVer_PlanLeiterMaennlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_PlanLeiterWeibl", DbType="Int")]
		public System.Nullable<int> Ver_PlanLeiterWeibl
		{
			get
			{
				return this._Ver_PlanLeiterWeibl;
			}
			set
			{
				if ((this._Ver_PlanLeiterWeibl != value))
				{
					this.OnVer_PlanLeiterWeiblChanging(value);
					this.SendPropertyChanging();
					this._Ver_PlanLeiterWeibl = value;
					this.SendPropertyChanged("Ver_PlanLeiterWeibl");
					this.OnVer_PlanLeiterWeiblChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Verein_ID", DbType="Int")]
		public System.Nullable<int> Verein_ID
		{
			get
			{
				return this._Verein_ID;
			}
			set
			{
				if ((this._Verein_ID != value))
				{
					if (this._Verein.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnVerein_IDChanging(value);
					this.SendPropertyChanging();
					this._Verein_ID = value;
					this.SendPropertyChanged("Verein_ID");
					this.OnVerein_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LJP_Pos_ID", DbType="Int")]
		public System.Nullable<int> LJP_Pos_ID
		{
			get
			{
				return this._LJP_Pos_ID;
			}
			set
			{
				if ((this._LJP_Pos_ID != value))
				{
					if (this._LJP_Position.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLJP_Pos_IDChanging(value);
					this.SendPropertyChanging();
					this._LJP_Pos_ID = value;
					this.SendPropertyChanged("LJP_Pos_ID");
					this.OnLJP_Pos_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leiter_ID", DbType="Int")]
		public System.Nullable<int> Leiter_ID
		{
			get
			{
				return this._Leiter_ID;
			}
			set
			{
				if ((this._Leiter_ID != value))
				{
					if (this._Person.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnLeiter_IDChanging(value);
					this.SendPropertyChanging();
					this._Leiter_ID = value;
					this.SendPropertyChanged("Leiter_ID");
					this.OnLeiter_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_AnzahlHalbTage", DbType="Int")]
		public System.Nullable<int> Ver_AnzahlHalbTage
		{
			get
			{
				return this._Ver_AnzahlHalbTage;
			}
			set
			{
				if ((this._Ver_AnzahlHalbTage != value))
				{
					this.OnVer_AnzahlHalbTageChanging(value);
					this.SendPropertyChanging();
					this._Ver_AnzahlHalbTage = value;
					this.SendPropertyChanged("Ver_AnzahlHalbTage");
					this.OnVer_AnzahlHalbTageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_AnzahlGanzTage", DbType="Int")]
		public System.Nullable<int> Ver_AnzahlGanzTage
		{
			get
			{
				return this._Ver_AnzahlGanzTage;
			}
			set
			{
				if ((this._Ver_AnzahlGanzTage != value))
				{
					this.OnVer_AnzahlGanzTageChanging(value);
					this.SendPropertyChanging();
					this._Ver_AnzahlGanzTage = value;
					this.SendPropertyChanged("Ver_AnzahlGanzTage");
					this.OnVer_AnzahlGanzTageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_PLZ", DbType="NVarChar(20)")]
		public string Ver_PLZ
		{
			get
			{
				return this._Ver_PLZ;
			}
			set
			{
				if ((this._Ver_PLZ != value))
				{
					this.OnVer_PLZChanging(value);
					this.SendPropertyChanging();
					this._Ver_PLZ = value;
					this.SendPropertyChanged("Ver_PLZ");
					this.OnVer_PLZChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Inland", DbType="NVarChar(1)")]
		public string Ver_Inland
		{
			get
			{
				return this._Ver_Inland;
			}
			set
			{
				if ((this._Ver_Inland != value))
				{
					this.OnVer_InlandChanging(value);
					this.SendPropertyChanging();
					this._Ver_Inland = value;
					this.SendPropertyChanged("Ver_Inland");
					this.OnVer_InlandChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Land", DbType="NVarChar(30)")]
		public string Ver_Land
		{
			get
			{
				return this._Ver_Land;
			}
			set
			{
				if ((this._Ver_Land != value))
				{
					this.OnVer_LandChanging(value);
					this.SendPropertyChanging();
					this._Ver_Land = value;
					this.SendPropertyChanged("Ver_Land");
					this.OnVer_LandChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_Status", DbType="NVarChar(3)")]
		public string Ver_Status
		{
			get
			{
				return this._Ver_Status;
			}
			set
			{
				if ((this._Ver_Status != value))
				{
					this.OnVer_StatusChanging(value);
					this.SendPropertyChanging();
					this._Ver_Status = value;
					this.SendPropertyChanged("Ver_Status");
					this.OnVer_StatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_IstLeiterMaennl", DbType="Int")]
		public System.Nullable<int> Ver_IstLeiterMaennl
		{
			get
			{
				return this._Ver_IstLeiterMaennl;
			}
			set
			{
				if ((this._Ver_IstLeiterMaennl != value))
				{
					this.OnVer_IstLeiterMaennlChanging(value);
					this.SendPropertyChanging();
					this._Ver_IstLeiterMaennl = value;
					this.SendPropertyChanged("Ver_IstLeiterMaennl");
					this.OnVer_IstLeiterMaennlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_IstLeiterWeibl", DbType="Int")]
		public System.Nullable<int> Ver_IstLeiterWeibl
		{
			get
			{
				return this._Ver_IstLeiterWeibl;
			}
			set
			{
				if ((this._Ver_IstLeiterWeibl != value))
				{
					this.OnVer_IstLeiterWeiblChanging(value);
					this.SendPropertyChanging();
					this._Ver_IstLeiterWeibl = value;
					this.SendPropertyChanged("Ver_IstLeiterWeibl");
					this.OnVer_IstLeiterWeiblChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_MitarbeiterMaennl_Plan", DbType="Int")]
		public System.Nullable<int> Ver_MitarbeiterMaennl_Plan
		{
			get
			{
				return this._Ver_MitarbeiterMaennl_Plan;
			}
			set
			{
				if ((this._Ver_MitarbeiterMaennl_Plan != value))
				{
					this.OnVer_MitarbeiterMaennl_PlanChanging(value);
					this.SendPropertyChanging();
					this._Ver_MitarbeiterMaennl_Plan = value;
					this.SendPropertyChanged("Ver_MitarbeiterMaennl_Plan");
					this.OnVer_MitarbeiterMaennl_PlanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_MitarbeiterMaennl_Ist", DbType="Int")]
		public System.Nullable<int> Ver_MitarbeiterMaennl_Ist
		{
			get
			{
				return this._Ver_MitarbeiterMaennl_Ist;
			}
			set
			{
				if ((this._Ver_MitarbeiterMaennl_Ist != value))
				{
					this.OnVer_MitarbeiterMaennl_IstChanging(value);
					this.SendPropertyChanging();
					this._Ver_MitarbeiterMaennl_Ist = value;
					this.SendPropertyChanged("Ver_MitarbeiterMaennl_Ist");
					this.OnVer_MitarbeiterMaennl_IstChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_MitarbeiterWeibl_Plan", DbType="Int")]
		public System.Nullable<int> Ver_MitarbeiterWeibl_Plan
		{
			get
			{
				return this._Ver_MitarbeiterWeibl_Plan;
			}
			set
			{
				if ((this._Ver_MitarbeiterWeibl_Plan != value))
				{
					this.OnVer_MitarbeiterWeibl_PlanChanging(value);
					this.SendPropertyChanging();
					this._Ver_MitarbeiterWeibl_Plan = value;
					this.SendPropertyChanged("Ver_MitarbeiterWeibl_Plan");
					this.OnVer_MitarbeiterWeibl_PlanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_MitarbeiterWeibl_Ist", DbType="Int")]
		public System.Nullable<int> Ver_MitarbeiterWeibl_Ist
		{
			get
			{
				return this._Ver_MitarbeiterWeibl_Ist;
			}
			set
			{
				if ((this._Ver_MitarbeiterWeibl_Ist != value))
				{
					this.OnVer_MitarbeiterWeibl_IstChanging(value);
					this.SendPropertyChanging();
					this._Ver_MitarbeiterWeibl_Ist = value;
					this.SendPropertyChanged("Ver_MitarbeiterWeibl_Ist");
					this.OnVer_MitarbeiterWeibl_IstChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_MitarbeiterSumme_Plan", DbType="Int")]
		public System.Nullable<int> Ver_MitarbeiterSumme_Plan
		{
			get
			{
				return this._Ver_MitarbeiterSumme_Plan;
			}
			set
			{
				if ((this._Ver_MitarbeiterSumme_Plan != value))
				{
					this.OnVer_MitarbeiterSumme_PlanChanging(value);
					this.SendPropertyChanging();
					this._Ver_MitarbeiterSumme_Plan = value;
					this.SendPropertyChanged("Ver_MitarbeiterSumme_Plan");
					this.OnVer_MitarbeiterSumme_PlanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ver_MitarbeiterSumme_Ist", DbType="Int")]
		public System.Nullable<int> Ver_MitarbeiterSumme_Ist
		{
			get
			{
				return this._Ver_MitarbeiterSumme_Ist;
			}
			set
			{
				if ((this._Ver_MitarbeiterSumme_Ist != value))
				{
					this.OnVer_MitarbeiterSumme_IstChanging(value);
					this.SendPropertyChanging();
					this._Ver_MitarbeiterSumme_Ist = value;
					this.SendPropertyChanged("Ver_MitarbeiterSumme_Ist");
					this.OnVer_MitarbeiterSumme_IstChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Veranstaltung_Finanzen", Storage="_Finanzen", ThisKey="Ver_ID", OtherKey="Ver_ID", IsUnique=true, IsForeignKey=false)]
		public Finanzen Finanzen
		{
			get
			{
				return this._Finanzen.Entity;
			}
			set
			{
				Finanzen previousValue = this._Finanzen.Entity;
				if (((previousValue != value) 
							|| (this._Finanzen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Finanzen.Entity = null;
						previousValue.Veranstaltung = null;
					}
					this._Finanzen.Entity = value;
					if ((value != null))
					{
						value.Veranstaltung = this;
					}
					this.SendPropertyChanged("Finanzen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Veranstaltung_Reisekosten", Storage="_Reisekosten", ThisKey="Ver_ID", OtherKey="Ver_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Veranstaltung_Teilnahme", Storage="_Teilnahme", ThisKey="Ver_ID", OtherKey="Ver_ID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LJP_Position_Veranstaltung", Storage="_LJP_Position", ThisKey="LJP_Pos_ID", OtherKey="LJP_Pos_ID", IsForeignKey=true)]
		public LJP_Position LJP_Position
		{
			get
			{
				return this._LJP_Position.Entity;
			}
			set
			{
				LJP_Position previousValue = this._LJP_Position.Entity;
				if (((previousValue != value) 
							|| (this._LJP_Position.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LJP_Position.Entity = null;
						previousValue.Veranstaltung.Remove(this);
					}
					this._LJP_Position.Entity = value;
					if ((value != null))
					{
						value.Veranstaltung.Add(this);
						this._LJP_Pos_ID = value.LJP_Pos_ID;
					}
					else
					{
						this._LJP_Pos_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("LJP_Position");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Person_Veranstaltung", Storage="_Person", ThisKey="Leiter_ID", OtherKey="Pers_ID", IsForeignKey=true)]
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
						previousValue.Veranstaltung.Remove(this);
					}
					this._Person.Entity = value;
					if ((value != null))
					{
						value.Veranstaltung.Add(this);
						this._Leiter_ID = value.Pers_ID;
					}
					else
					{
						this._Leiter_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Person");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Verein_Veranstaltung", Storage="_Verein", ThisKey="Verein_ID", OtherKey="Verein_ID", IsForeignKey=true)]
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
						previousValue.Veranstaltung.Remove(this);
					}
					this._Verein.Entity = value;
					if ((value != null))
					{
						value.Veranstaltung.Add(this);
						this._Verein_ID = value.Verein_ID;
					}
					else
					{
						this._Verein_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Verein");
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
		
		private void attach_Reisekosten(Reisekosten entity)
		{
			this.SendPropertyChanging();
			entity.Veranstaltung = this;
		}
		
		private void detach_Reisekosten(Reisekosten entity)
		{
			this.SendPropertyChanging();
			entity.Veranstaltung = null;
		}
		
		private void attach_Teilnahme(Teilnahme entity)
		{
			this.SendPropertyChanging();
			entity.Veranstaltung = this;
		}
		
		private void detach_Teilnahme(Teilnahme entity)
		{
			this.SendPropertyChanging();
			entity.Veranstaltung = null;
		}
	}
}
#pragma warning restore 1591
