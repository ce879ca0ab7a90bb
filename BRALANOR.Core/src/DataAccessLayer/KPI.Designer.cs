#pragma warning disable 1591

namespace BRALANOR.Core.DataAccessLayer
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BSCModel", Name="KPI")]
	public class KPI : global::System.Data.Objects.DataClasses.EntityObject
	{
		private double progress;
		private double performance;

		#region Factory Method
	
		/// <summary>
		/// Create a new KPI object.
		/// </summary>
		/// <param name="kPI_ID">Initial value of the KPI_ID property.</param>
		/// <param name="name">Initial value of the Name property.</param>
		/// <param name="perspective_FK">Initial value of the Perspective_FK property.</param>
		/// <param name="dateCreated">Initial value of the DateCreated property.</param>
		public static KPI CreateKPI(global::System.Int32 kPI_ID, global::System.String name, global::System.Int32 perspective_FK, global::System.DateTime dateCreated)
		{
			KPI kPI = new KPI();
			kPI.KPI_ID = kPI_ID;
			kPI.Name = name;
			kPI.Perspective_FK = perspective_FK;
			kPI.DateCreated = dateCreated;
			return kPI;
		}

		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 KPI_ID
		{
			get
			{
				return _KPI_ID;
			}
			set
			{
				if (_KPI_ID != value)
				{
					ReportPropertyChanging("KPI_ID");
					_KPI_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("KPI_ID");
				}
			}
		}
		private global::System.Int32 _KPI_ID;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> Type_FK
		{
			get
			{
				return _Type_FK;
			}
			set
			{
				ReportPropertyChanging("Type_FK");
				_Type_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Type_FK");
			}
		}
		private global::System.Nullable<global::System.Int32> _Type_FK;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> Solution_FK
		{
			get
			{
				return _Solution_FK;
			}
			set
			{
				ReportPropertyChanging("Solution_FK");
				_Solution_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Solution_FK");
			}
		}
		private global::System.Nullable<global::System.Int32> _Solution_FK;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Name
		{
			get
			{
				return _Name;
			}
			set
			{
				ReportPropertyChanging("Name");
				_Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("Name");
			}
		}
		private global::System.String _Name;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Description
		{
			get
			{
				return _Description;
			}
			set
			{
				ReportPropertyChanging("Description");
				_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Description");
			}
		}
		private global::System.String _Description;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Measure
		{
			get
			{
				return _Measure;
			}
			set
			{
				ReportPropertyChanging("Measure");
				_Measure = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Measure");
			}
		}
		private global::System.String _Measure;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Optimization
		{
			get
			{
				return _Optimization;
			}
			set
			{
				ReportPropertyChanging("Optimization");
				_Optimization = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Optimization");
			}
		}
		private global::System.String _Optimization;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.String Target_Description
		{
			get
			{
				return _Target_Description;
			}
			set
			{
				ReportPropertyChanging("Target_Description");
				_Target_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Target_Description");
			}
		}
		private global::System.String _Target_Description;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> Priority
		{
			get
			{
				return _Priority;
			}
			set
			{
				ReportPropertyChanging("Priority");
				_Priority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Priority");
			}
		}
		private global::System.Nullable<global::System.Int32> _Priority;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 Perspective_FK
		{
			get
			{
				return _Perspective_FK;
			}
			set
			{
				ReportPropertyChanging("Perspective_FK");
				_Perspective_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Perspective_FK");
			}
		}
		private global::System.Int32 _Perspective_FK;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.DateTime DateCreated
		{
			get
			{
				return _DateCreated;
			}
			set
			{
				ReportPropertyChanging("DateCreated");
				_DateCreated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DateCreated");
			}
		}
		private global::System.DateTime _DateCreated;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Int32 Weight
		{
			get
			{
				return _Weight;
			}
			set
			{
				ReportPropertyChanging("Weight");
				_Weight = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Weight");
			}
		}
		private global::System.Int32 _Weight;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Double Start_Value
		{
			get
			{
				return _Start_Value;
			}
			set
			{
				ReportPropertyChanging("Start_Value");
				_Start_Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Start_Value");
			}
		}
		private global::System.Double _Start_Value;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Double Target_Value
		{
			get
			{
				return _Target_Value;
			}
			set
			{
				ReportPropertyChanging("Target_Value");
				_Target_Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Target_Value");
			}
		}
		private global::System.Double _Target_Value;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Double Current_Value
		{
			get
			{
				return _Current_Value;
			}
			set
			{
				ReportPropertyChanging("Current_Value");
				_Current_Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Current_Value");
			}
		}
		private global::System.Double _Current_Value;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Double Min
		{
			get
			{
				return _Min;
			}
			set
			{
				ReportPropertyChanging("Min");
				_Min = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Min");
			}
		}
		private global::System.Double _Min;
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Double Max
		{
			get
			{
				return _Max;
			}
			set
			{
				ReportPropertyChanging("Max");
				_Max = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Max");
			}
		}
		private global::System.Double _Max;
		
		#endregion

		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_KPI_Business_Solution", "Business_Solution")]
		public Business_Solution Business_Solution
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Business_Solution>("BSCModel.FK_KPI_Business_Solution", "Business_Solution").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Business_Solution>("BSCModel.FK_KPI_Business_Solution", "Business_Solution").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<Business_Solution> Business_SolutionReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Business_Solution>("BSCModel.FK_KPI_Business_Solution", "Business_Solution");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Business_Solution>("BSCModel.FK_KPI_Business_Solution", "Business_Solution", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_KPI_Perspective", "Perspective")]
		public Perspective Perspective
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perspective>("BSCModel.FK_KPI_Perspective", "Perspective").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perspective>("BSCModel.FK_KPI_Perspective", "Perspective").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.BrowsableAttribute(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<Perspective> PerspectiveReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perspective>("BSCModel.FK_KPI_Perspective", "Perspective");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Perspective>("BSCModel.FK_KPI_Perspective", "Perspective", value);
				}
			}
		}

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_KPI_Progress_KPI", "KPI_Progress")]
		public global::System.Data.Objects.DataClasses.EntityCollection<KPI_Progress> KPI_Progress
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KPI_Progress>("BSCModel.FK_KPI_Progress_KPI", "KPI_Progress");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KPI_Progress>("BSCModel.FK_KPI_Progress_KPI", "KPI_Progress", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_Personal_KPI_KPI", "Personal_KPI")]
		public global::System.Data.Objects.DataClasses.EntityCollection<Personal_KPI> Personal_KPI
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Personal_KPI>("BSCModel.FK_Personal_KPI_KPI", "Personal_KPI");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Personal_KPI>("BSCModel.FK_Personal_KPI_KPI", "Personal_KPI", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BSCModel", "FK_SBU_KPI_KPI", "SBU_KPI")]
		public global::System.Data.Objects.DataClasses.EntityCollection<SBU_KPI> SBU_KPI
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SBU_KPI>("BSCModel.FK_SBU_KPI_KPI", "SBU_KPI");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SBU_KPI>("BSCModel.FK_SBU_KPI_KPI", "SBU_KPI", value);
				}
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
