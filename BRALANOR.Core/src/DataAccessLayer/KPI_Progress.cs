/*
 * Entity Framework entity for one progress reading of a KPI, holding dated start, current and
 * target values, a Min/Max range and an integer weight, plus a navigation link to its KPI. Each
 * scalar setter brackets the store with ReportPropertyChanging and ReportPropertyChanged, so an
 * ObjectContext tracking the object sees every assignment. Two read-only percentages, Progress and
 * Performance, are computed on each read from the stored values and are neither mapped nor
 * serialized. The KPI link is reached through the relationship FK_KPI_Progress_KPI, either as the
 * KPI object or as its EntityReference.
 */
namespace BRALANOR.Core.DataAccessLayer
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so a KPI and its
    /// progress rows that point at each other serialize without endless recursion.
    /// </summary>
    [Serializable(), DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="BSCModel", Name="KPI_Progress")]
    public class KPI_Progress : EntityObject
    {
       /// <summary>
       /// Share of the way from Start_Value to Target_Value reached by Current_Value, in percent;
       /// e.g. start 10, target 50, current 30 gives (20 / 40) * 100 = 50. Values past the target
       /// exceed 100, values behind the start go negative, and equal start and target make the
       /// double division yield Infinity or NaN instead of throwing.
       /// </summary>
       public double Progress
        {
            get 
            {
                return ((Current_Value - Start_Value) / ((Target_Value) - (Start_Value)) * 100);
            }
        }

        /// <summary>
        /// Where Current_Value sits in the Min..Max range, in percent; e.g. Min 0, Max 200, current
        /// 50 gives 25. Max equal to Min yields Infinity or NaN, as in Progress.
        /// </summary>
        public double Performance
        {
            get
            {
                return ((Current_Value - Min) / ((Max) - (Min)) * 100);
            }
        }
        
        #region Factory Method
        /// <summary>
        /// Create a new KPI_Progress object.
        /// </summary>
        /// <param name="kPI_Progress_ID">Initial value of the KPI_Progress_ID property.</param>
        /// <param name="kPI_FK">Initial value of the KPI_FK property.</param>
        public static KPI_Progress CreateKPI_Progress(int kPI_Progress_ID, int kPI_FK, global::System.DateTime date, double start_Value, double current_Value, double target_Value, double min, double max, int weight)
        {
            // Every non-nullable scalar is set through its property; the KPI navigation is not set
            // here, only the KPI_FK number.
            KPI_Progress kPI_Progress = new KPI_Progress();
            kPI_Progress.KPI_Progress_ID = kPI_Progress_ID;
            kPI_Progress.KPI_FK = kPI_FK;
            kPI_Progress.Date = date;
            kPI_Progress.Start_Value = start_Value;
            kPI_Progress.Current_Value = current_Value;
            kPI_Progress.Target_Value = target_Value;
            kPI_Progress.Min = min;
            kPI_Progress.Max = max;
            kPI_Progress.Weight = weight;
            return kPI_Progress;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key of the row, marked EntityKeyProperty=true in the model.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int KPI_Progress_ID
        {
            get
            {
                return _KPI_Progress_ID;
            }
            set
            {
                // Unlike the other setters, assigning the value already held raises no change
                // events and leaves the field untouched.
                if (_KPI_Progress_ID != value)
                {
                    // Changing must be reported before the field is overwritten and Changed after,
                    // so the tracker can capture the old value and then mark the property
                    // modified.
                    this.ReportPropertyChanging("KPI_Progress_ID");
                    _KPI_Progress_ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("KPI_Progress_ID");
                }
            }
        }
        private int _KPI_Progress_ID;
    
        /// <summary>
        /// Foreign key to the owning KPI; it is kept separately from the KPI navigation property
        /// below.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int KPI_FK
        {
            get
            {
                return _KPI_FK;
            }
            set
            {
                this.ReportPropertyChanging("KPI_FK");
                _KPI_FK = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KPI_FK");
            }
        }
        private int _KPI_FK;
    
        /// <summary>
        /// Every assignment, even of the same value, raises both change events, as in the other
        /// non-key setters.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                this.ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }
        private global::System.DateTime _Date;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public double Start_Value
        {
            get
            {
                return _Start_Value;
            }
            set
            {
                this.ReportPropertyChanging("Start_Value");
                _Start_Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Start_Value");
            }
        }
        private double _Start_Value;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public double Current_Value
        {
            get
            {
                return _Current_Value;
            }
            set
            {
                this.ReportPropertyChanging("Current_Value");
                _Current_Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Current_Value");
            }
        }
        private double _Current_Value;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public double Target_Value
        {
            get
            {
                return _Target_Value;
            }
            set
            {
                this.ReportPropertyChanging("Target_Value");
                _Target_Value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Target_Value");
            }
        }
        private double _Target_Value;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public double Min
        {
            get
            {
                return _Min;
            }
            set
            {
                this.ReportPropertyChanging("Min");
                _Min = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Min");
            }
        }
        private double _Min;
    
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public double Max
        {
            get
            {
                return _Max;
            }
            set
            {
                this.ReportPropertyChanging("Max");
                _Max = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Max");
            }
        }
        private double _Max;
    
        /// <summary>
        /// Integer weight of this reading; it does not enter into Progress or Performance.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                this.ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Weight");
            }
        }
        private int _Weight;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reads and writes the related KPI through the RelationshipManager; Value is null until
        /// that KPI is loaded or attached. XmlIgnore and SoapIgnore keep it out of XML and SOAP
        /// output, while DataMember keeps it for DataContract serialization.
        /// </summary>
        [DataMember()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("BSCModel", "FK_KPI_Progress_KPI", "KPI")]
        public KPI KPI
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KPI>("BSCModel.FK_KPI_Progress_KPI", "KPI").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KPI>("BSCModel.FK_KPI_Progress_KPI", "KPI").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, so callers can check IsLoaded or call Load;
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KPI> KPIReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KPI>("BSCModel.FK_KPI_Progress_KPI", "KPI");
            }
            set
            {
                // A null value is ignored, leaving the existing reference as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KPI>("BSCModel.FK_KPI_Progress_KPI", "KPI", value);
                }
            }
        }

        #endregion

    }
}
