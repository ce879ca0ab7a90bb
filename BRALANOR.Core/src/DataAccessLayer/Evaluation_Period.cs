/*
 * Holds one evaluation period as an Entity Framework entity: its name and texts, the first and
 * last day, several nullable on/off settings, five score bands with labels, the two curve
 * parameters that SigmoidHelper takes, and bonus figures. Status is worked out from StartDate,
 * EndDate and the current day on every read, and is not stored. Each scalar setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, the field write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook, which lets
 * the owning context track edits for SaveChanges. The three collections are not fields of the
 * class; they are fetched from and registered with the entity's RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BRALANOR.Core.DataAccessLayer
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "BSCModel", Name = "Evaluation_Period")]
    public partial class Evaluation_Period : EntityObject
    {
        #region Status
        /// <summary>
        /// Worked out from today's date on each read, so it is not stored and it changes with the
        /// calendar. It compares DateTime.Today, which has no time part, so StartDate and EndDate
        /// count as whole days only if they are stored as midnight.
        /// </summary>
        public string Status
        {
            // The getter never writes to the entity or raises change events. Status carries no
            // EdmScalarProperty attribute, so it is not mapped, and reading it never marks the
            // period as modified.
            get
            {
                // Example with StartDate 2 March and EndDate 30 March: on 1 March it is Planned,
                // on 2 through 30 March it is In Progress, and from 31 March it is Finished.
                if (DateTime.Today < StartDate)
                {
                    // The strings returned here are fixed English values. Any code that compares
                    // against them must match them exactly.
                    return ("Planned");
                }
                else if (DateTime.Today >= StartDate && DateTime.Today <= EndDate)
                {
                    // Both bounds are inclusive, so a period that starts and ends on the same day
                    // is In Progress for that whole day.
                    return ("In Progress");
                }
                else if (DateTime.Today > EndDate)
                {
                    // Any day after EndDate ends up here, however long ago the period ended, so an
                    // old period stays Finished for good.
                    return ("Finished");
                }

                // Reached only if StartDate is later than EndDate and today falls between them.
                return "";
            }

        }
        #endregion Status

        #region Factory Method

        /// <summary>
        /// Create a new Evaluation_Period object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="endDate">Initial value of the EndDate property.</param>
        /// <param name="repetition">Initial value of the Repetition property.</param>
        public static Evaluation_Period CreateEvaluation_Period(int id, string name, global::System.DateTime startDate, global::System.DateTime endDate, bool repetition)
        {
            // Sets only the fields that cannot be null. Every nullable setting starts out as null.
            Evaluation_Period evaluation_Period = new Evaluation_Period();
            // ID goes through its guarded setter. On a new object _ID is 0, so a factory call with
            // id 0 raises no change events for the key, while any other id does.
            evaluation_Period.ID = id;
            // Name goes through SetValidValue with false, so a null name throws here and the
            // factory returns no object.
            evaluation_Period.Name = name;
            evaluation_Period.StartDate = startDate;
            // The factory does not compare endDate with startDate. A period whose end comes before
            // its start can be created, and Status then returns an empty string on the days
            // between them.
            evaluation_Period.EndDate = endDate;
            evaluation_Period.Repetition = repetition;
            // The returned object is not attached to any context. It reaches the database only
            // after it is added to a context and saved.
            return evaluation_Period;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// Entity key. The setter skips unchanged values, so no change events are raised and the
        /// key is not marked as modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            // For an int, SetValidValue returns the value as given, so the equality guard and the
            // paired reports are the only real work the setter does.
            set
            {
                // Only the key setter has this equality guard. The other setters raise change
                // notifications even when the value stays the same.
                if (_ID != value)
                {
                    // OnIDChanging runs before anything is reported or written, so it receives the
                    // new value while _ID still holds the old one.
                    OnIDChanging(value);
                    // ReportPropertyChanging has to come before the field write and
                    // ReportPropertyChanged after it. The context records ID as changed between
                    // these two paired calls.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 on a new object. That is why setting ID to 0 before the entity is saved does
        /// nothing at all.
        /// </summary>
        private int _ID;
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
    
        /// <summary>
        /// SetValidValue with false rejects null, which matches IsNullable=false in the model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Unlike ID, the hooks and reports run even when the new name equals the old one,
                // so assigning the same name again still reports Name as changed.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // A null value throws inside SetValidValue after ReportPropertyChanging has
                // already run. ReportPropertyChanged and OnNameChanged are then skipped for that
                // call, and _Name keeps its old value.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
    
        /// <summary>
        /// Passing true to SetValidValue allows a null description.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private string _Description;
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// Free text stored as given. The true flag passed in the setter lets SetValidValue accept
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Instruction
        {
            get
            {
                return _Instruction;
            }
            set
            {
                OnInstructionChanging(value);
                ReportPropertyChanging("Instruction");
                _Instruction = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Instruction");
                OnInstructionChanged();
            }
        }
        private string _Instruction;
        partial void OnInstructionChanging(string value);
        partial void OnInstructionChanged();
    
        /// <summary>
        /// Used by Status as the first day of the period, so changing it can move the status.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                OnStartDateChanging(value);
                ReportPropertyChanging("StartDate");
                // SetValidValue keeps the time part of the DateTime. Example: with StartDate at
                // 09:00 on some day, DateTime.Today at midnight of that day is less than
                // StartDate, so Status reports Planned for the whole start day.
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
                OnStartDateChanged();
            }
        }
        private global::System.DateTime _StartDate;
        partial void OnStartDateChanging(global::System.DateTime value);
        partial void OnStartDateChanged();
    
        /// <summary>
        /// Used by Status as the last day on which the period counts as In Progress.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                OnEndDateChanging(value);
                ReportPropertyChanging("EndDate");
                // A time part moves the boundary here too. Example: with EndDate at 17:00 on some
                // day, Today at midnight of that day is not after EndDate, so that day is In
                // Progress, and the next day is Finished.
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
                OnEndDateChanged();
            }
        }
        private global::System.DateTime _EndDate;
        partial void OnEndDateChanging(global::System.DateTime value);
        partial void OnEndDateChanged();
    
        /// <summary>
        /// Unlike the other on/off settings this one cannot be null. The factory requires a value
        /// for it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool Repetition
        {
            get
            {
                return _Repetition;
            }
            set
            {
                OnRepetitionChanging(value);
                ReportPropertyChanging("Repetition");
                _Repetition = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Repetition");
                OnRepetitionChanged();
            }
        }
        private bool _Repetition;
        partial void OnRepetitionChanging(bool value);
        partial void OnRepetitionChanged();
    
        /// <summary>
        /// Null and false are different stored states, so readers must handle all three values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> Interview
        {
            get
            {
                return _Interview;
            }
            set
            {
                OnInterviewChanging(value);
                ReportPropertyChanging("Interview");
                _Interview = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Interview");
                OnInterviewChanged();
            }
        }
        private Nullable<bool> _Interview;
        partial void OnInterviewChanging(Nullable<bool> value);
        partial void OnInterviewChanged();
    
        /// <summary>
        /// Follows the same three-state pattern as Interview: null, false and true are each stored
        /// exactly as assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> PKPIs
        {
            get
            {
                return _PKPIs;
            }
            set
            {
                OnPKPIsChanging(value);
                ReportPropertyChanging("PKPIs");
                _PKPIs = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PKPIs");
                OnPKPIsChanged();
            }
        }
        private Nullable<bool> _PKPIs;
        partial void OnPKPIsChanging(Nullable<bool> value);
        partial void OnPKPIsChanged();
    
        /// <summary>
        /// Another three-state setting. Reading code has to decide what null means, because the
        /// class gives it no default.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> Competencies
        {
            get
            {
                return _Competencies;
            }
            set
            {
                OnCompetenciesChanging(value);
                ReportPropertyChanging("Competencies");
                _Competencies = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Competencies");
                OnCompetenciesChanged();
            }
        }
        private Nullable<bool> _Competencies;
        partial void OnCompetenciesChanging(Nullable<bool> value);
        partial void OnCompetenciesChanged();
    
        /// <summary>
        /// Three-state like Interview and PKPIs. SetValidValue passes the nullable value through
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> Reward
        {
            get
            {
                return _Reward;
            }
            set
            {
                OnRewardChanging(value);
                ReportPropertyChanging("Reward");
                _Reward = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Reward");
                OnRewardChanged();
            }
        }
        private Nullable<bool> _Reward;
        partial void OnRewardChanging(Nullable<bool> value);
        partial void OnRewardChanged();
    
        /// <summary>
        /// Upper bound of band 1. Band 1 has no From value, so its lower end is left open.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> To1
        {
            get
            {
                return _To1;
            }
            set
            {
                OnTo1Changing(value);
                ReportPropertyChanging("To1");
                _To1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("To1");
                OnTo1Changed();
            }
        }
        /// <summary>
        /// Null means the bound is not set, while 0 is a real bound, so readers must test HasValue
        /// and not compare with 0.
        /// </summary>
        private Nullable<int> _To1;
        partial void OnTo1Changing(Nullable<int> value);
        partial void OnTo1Changed();
    
        /// <summary>
        /// Label shown for band 1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Verbal1
        {
            get
            {
                return _Verbal1;
            }
            set
            {
                OnVerbal1Changing(value);
                ReportPropertyChanging("Verbal1");
                _Verbal1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Verbal1");
                OnVerbal1Changed();
            }
        }
        private string _Verbal1;
        partial void OnVerbal1Changing(string value);
        partial void OnVerbal1Changed();
    
        /// <summary>
        /// Lower bound of band 2. The code does not check that it lines up with To1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> From2
        {
            get
            {
                return _From2;
            }
            set
            {
                OnFrom2Changing(value);
                ReportPropertyChanging("From2");
                _From2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("From2");
                OnFrom2Changed();
            }
        }
        private Nullable<int> _From2;
        partial void OnFrom2Changing(Nullable<int> value);
        partial void OnFrom2Changed();
    
        /// <summary>
        /// Band 2 has both ends only when From2 and To2 are both set. Either one can be null on its
        /// own, and nothing checks that From2 is not above To2.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> To2
        {
            get
            {
                return _To2;
            }
            set
            {
                OnTo2Changing(value);
                ReportPropertyChanging("To2");
                _To2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("To2");
                OnTo2Changed();
            }
        }
        private Nullable<int> _To2;
        partial void OnTo2Changing(Nullable<int> value);
        partial void OnTo2Changed();
    
        /// <summary>
        /// Label for band 2. Text and null are both accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Verbal2
        {
            get
            {
                return _Verbal2;
            }
            set
            {
                OnVerbal2Changing(value);
                ReportPropertyChanging("Verbal2");
                _Verbal2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Verbal2");
                OnVerbal2Changed();
            }
        }
        private string _Verbal2;
        partial void OnVerbal2Changing(string value);
        partial void OnVerbal2Changed();
    
        /// <summary>
        /// Bands 3 and 4 follow the same From, To, Verbal layout as band 2. Nothing here puts the
        /// bounds in order across bands, so From3 can be smaller than To2.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> From3
        {
            get
            {
                return _From3;
            }
            set
            {
                OnFrom3Changing(value);
                ReportPropertyChanging("From3");
                _From3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("From3");
                OnFrom3Changed();
            }
        }
        private Nullable<int> _From3;
        partial void OnFrom3Changing(Nullable<int> value);
        partial void OnFrom3Changed();
    
        /// <summary>
        /// Upper bound of band 3. Stored as given, including null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> To3
        {
            get
            {
                return _To3;
            }
            set
            {
                OnTo3Changing(value);
                ReportPropertyChanging("To3");
                _To3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("To3");
                OnTo3Changed();
            }
        }
        private Nullable<int> _To3;
        partial void OnTo3Changing(Nullable<int> value);
        partial void OnTo3Changed();
    
        /// <summary>
        /// Label for band 3.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Verbal3
        {
            get
            {
                return _Verbal3;
            }
            set
            {
                OnVerbal3Changing(value);
                ReportPropertyChanging("Verbal3");
                _Verbal3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Verbal3");
                OnVerbal3Changed();
            }
        }
        private string _Verbal3;
        partial void OnVerbal3Changing(string value);
        partial void OnVerbal3Changed();
    
        /// <summary>
        /// Lower bound of band 4. Like the other bounds it is a whole number, so a band edge cannot
        /// fall between two integers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> From4
        {
            get
            {
                return _From4;
            }
            set
            {
                OnFrom4Changing(value);
                ReportPropertyChanging("From4");
                _From4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("From4");
                OnFrom4Changed();
            }
        }
        private Nullable<int> _From4;
        partial void OnFrom4Changing(Nullable<int> value);
        partial void OnFrom4Changed();
    
        /// <summary>
        /// Upper bound of band 4. Together with From5 it decides where the open-ended top band
        /// begins.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> To4
        {
            get
            {
                return _To4;
            }
            set
            {
                OnTo4Changing(value);
                ReportPropertyChanging("To4");
                _To4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("To4");
                OnTo4Changed();
            }
        }
        private Nullable<int> _To4;
        partial void OnTo4Changing(Nullable<int> value);
        partial void OnTo4Changed();
    
        /// <summary>
        /// Label for band 4.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Verbal4
        {
            get
            {
                return _Verbal4;
            }
            set
            {
                OnVerbal4Changing(value);
                ReportPropertyChanging("Verbal4");
                _Verbal4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Verbal4");
                OnVerbal4Changed();
            }
        }
        private string _Verbal4;
        partial void OnVerbal4Changing(string value);
        partial void OnVerbal4Changed();
    
        /// <summary>
        /// Lower bound of band 5. Band 5 has no To value, so its upper end is left open.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> From5
        {
            get
            {
                return _From5;
            }
            set
            {
                OnFrom5Changing(value);
                ReportPropertyChanging("From5");
                _From5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("From5");
                OnFrom5Changed();
            }
        }
        private Nullable<int> _From5;
        partial void OnFrom5Changing(Nullable<int> value);
        partial void OnFrom5Changed();
    
        /// <summary>
        /// Label for the top band, which has no upper bound.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string Verbal5
        {
            get
            {
                return _Verbal5;
            }
            set
            {
                OnVerbal5Changing(value);
                ReportPropertyChanging("Verbal5");
                _Verbal5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Verbal5");
                OnVerbal5Changed();
            }
        }
        private string _Verbal5;
        partial void OnVerbal5Changing(string value);
        partial void OnVerbal5Changed();
    
        /// <summary>
        /// A nullable whole number stored as given. Nothing in this class reads it or checks its
        /// range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> CompetencyTop
        {
            get
            {
                return _CompetencyTop;
            }
            set
            {
                OnCompetencyTopChanging(value);
                ReportPropertyChanging("CompetencyTop");
                _CompetencyTop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompetencyTop");
                OnCompetencyTopChanged();
            }
        }
        private Nullable<int> _CompetencyTop;
        partial void OnCompetencyTopChanging(Nullable<int> value);
        partial void OnCompetencyTopChanged();
    
        /// <summary>
        /// Stored as an int, so it holds whole numbers only. A fractional coefficient cannot be
        /// kept here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> CompetencyCoef
        {
            get
            {
                return _CompetencyCoef;
            }
            set
            {
                OnCompetencyCoefChanging(value);
                ReportPropertyChanging("CompetencyCoef");
                _CompetencyCoef = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CompetencyCoef");
                OnCompetencyCoefChanged();
            }
        }
        private Nullable<int> _CompetencyCoef;
        partial void OnCompetencyCoefChanging(Nullable<int> value);
        partial void OnCompetencyCoefChanged();
    
        /// <summary>
        /// Midpoint of the curve passed to SigmoidHelper.Sigmoid as A. A result equal to A maps to
        /// 50.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<double> SigmoidA
        {
            // SigmoidHelper.Sigmoid takes A as a plain double. When this property is null, the
            // caller has to supply a value or skip the call, because the getter returns the null
            // as stored.
            get
            {
                return _SigmoidA;
            }
            set
            {
                OnSigmoidAChanging(value);
                ReportPropertyChanging("SigmoidA");
                _SigmoidA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SigmoidA");
                OnSigmoidAChanged();
            }
        }
        private Nullable<double> _SigmoidA;
        partial void OnSigmoidAChanging(Nullable<double> value);
        partial void OnSigmoidAChanged();
    
        /// <summary>
        /// Steepness passed to SigmoidHelper.Sigmoid as B. It must not be 0, because B divides the
        /// exponent there.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<double> SigmoidB
        {
            // Example with SigmoidA 50: B of 10 maps a result of 60 to about 73.1, while B of 20
            // maps it to about 62.2, because a larger B flattens the curve.
            get
            {
                return _SigmoidB;
            }
            set
            {
                OnSigmoidBChanging(value);
                ReportPropertyChanging("SigmoidB");
                _SigmoidB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SigmoidB");
                OnSigmoidBChanged();
            }
        }
        private Nullable<double> _SigmoidB;
        partial void OnSigmoidBChanging(Nullable<double> value);
        partial void OnSigmoidBChanged();
    
        /// <summary>
        /// Kept as decimal, unlike the double curve parameters, so amounts keep their decimal
        /// digits exactly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TotalBonus
        {
            get
            {
                return _TotalBonus;
            }
            set
            {
                OnTotalBonusChanging(value);
                ReportPropertyChanging("TotalBonus");
                _TotalBonus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalBonus");
                OnTotalBonusChanged();
            }
        }
        private Nullable<decimal> _TotalBonus;
        partial void OnTotalBonusChanging(Nullable<decimal> value);
        partial void OnTotalBonusChanged();
    
        /// <summary>
        /// Whole numbers only. Nothing in this class ties it to TotalBonus, so the two can
        /// disagree.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> BonusSliderValue
        {
            get
            {
                return _BonusSliderValue;
            }
            set
            {
                OnBonusSliderValueChanging(value);
                ReportPropertyChanging("BonusSliderValue");
                _BonusSliderValue = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BonusSliderValue");
                OnBonusSliderValueChanged();
            }
        }
        private Nullable<int> _BonusSliderValue;
        partial void OnBonusSliderValueChanging(Nullable<int> value);
        partial void OnBonusSliderValueChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep related rows out of XML and SOAP output, while DataMember
        /// keeps them in the data contract.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BSCModel", "FK_Evaluation_Category_Evaluation", "Evaluation_Category")]
        public EntityCollection<Evaluation_Category> Evaluation_Category
        {
            // Each read asks the RelationshipManager for the collection it tracks for this
            // relationship, and the class keeps no field for it. Items added here are saved as
            // related rows by SaveChanges.
            get
            {
                // The relationship and role names are plain strings with the BSCModel prefix. They
                // must match the model exactly, and a mismatch is not caught when the code is
                // compiled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Evaluation_Category>("BSCModel.FK_Evaluation_Category_Evaluation", "Evaluation_Category");
            }
            // The setter is there so that data-contract deserialization can hand over a collection
            // through the DataMember attribute. InitializeRelatedCollection then registers that
            // collection with the manager.
            set
            {
                // Assigning null is ignored instead of detaching the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Evaluation_Category>("BSCModel.FK_Evaluation_Category_Evaluation", "Evaluation_Category", value);
                }
            }
        }
    
        /// <summary>
        /// Rows that tie an evaluator and an employee to this period. EvaluationManager loads one
        /// of these by ID to reset it, along with its values and scores.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BSCModel", "FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Evaluator_Employee")]
        public EntityCollection<Evaluation_Evaluator_Employee> Evaluation_Evaluator_Employee
        {
            get
            {
                // This relationship name ends in _Evaluation, while the notifications one ends in
                // _Evaluation_Period. Each string must equal its own model name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Evaluator_Employee");
            }
            set
            {
                // As with the category collection, assigning null leaves the current collection in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Evaluation_Evaluator_Employee>("BSCModel.FK_Evaluation_Evaluator_Employee_Evaluation", "Evaluation_Evaluator_Employee", value);
                }
            }
        }
    
        /// <summary>
        /// Notifications tied to this period. Like the other collections it is left out of XML and
        /// SOAP output but kept in the data contract.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("BSCModel", "FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Notifications")]
        public EntityCollection<Evaluation_Notifications> Evaluation_Notifications
        {
            get
            {
                // The role name passed last names the end of the relationship that this property
                // returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Evaluation_Notifications>("BSCModel.FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Notifications");
            }
            set
            {
                // Null is ignored here too, so this setter cannot clear the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Evaluation_Notifications>("BSCModel.FK_Evaluation_Notifications_Evaluation_Period", "Evaluation_Notifications", value);
                }
            }
        }

        #endregion
    }
}
