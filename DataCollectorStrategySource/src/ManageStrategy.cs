/*
 * Loads tightening-strategy definitions from the XML text in StrategiesResource.StrategyDetail
 * into a DataSet, turns each enabled strategy into a StrategyDetail object and caches those
 * objects as an array for one culture. ReadStrategiesSource rebuilds the DataSet and the cache
 * when nothing is loaded yet, or when the language stored on the first cached entry differs from
 * the requested culture name. GetStrategyDetail either returns a cached entry or builds a new one
 * from the rows for features, tools, frequencies, parameters and constraints. The static fields
 * _dsStrategies, _listStrat, _cIDef and _locked are shared by every caller, and each public entry
 * point goes through ReadStrategiesSource before reading them. The nested classes mostly hold
 * values; StrategyDetail also looks up parameters, constraints, pulse use and feature availability
 * for each device.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Globalization;
using DataCollectorStrategySource.Resources;

namespace DataCollectorStrategySource
{
    /// <summary>
    /// Class for the management of tightening strategies. 
    /// </summary>
    public static class ManageStrategy
    {
        #region private members
        /// <summary>
        /// dataset of the specific language
        /// </summary>
        private static DataSet _dsStrategies;

        /// <summary>
        /// cultureInfo
        /// </summary>
        private static CultureInfo _cIDef;

        /// <summary>
        /// Array of all managed strategies
        /// </summary>
        private static StrategyDetail[] _listStrat;

        /// <summary>
        /// Indicates if the structure is locked
        /// </summary>
        private static bool _locked;
        #endregion

        #region private constants
        /// <summary>
        /// Constant that identifies the english language
        /// </summary>
        private const string DEF_LANG = "en-GB";

        /// <summary>
        /// Constant that identifies the Pulse Sequence
        /// </summary>
        private const string SEQUENCEPULSE = "pulse";

        /// <summary>
        /// Constant that identifies the Angle Sequence
        /// </summary>
        private const string SEQUENCEANGLE = "angle";

        /// <summary>
        /// Constant that identifies the Torque Sequence
        /// </summary>
        private const string SEQUENCETORQUE = "torque";

        /// <summary>
        /// Constant that identifies the no defined Sequence
        /// </summary>
        private const string SEQUENCENONE = "none";


      
        #endregion

        #region private functions

        /// <summary>
        /// Reads the available tightening strategies
        /// </summary>
        /// <param name="ciRequired">Culture info</param>
        private static void ReadStrategiesSource( CultureInfo ciRequired)
        {
            // Wraps the whole load, so any failure surfaces as one Exception whose InnerException
            // carries the cause. This covers a malformed resource, a missing table or column, and
            // a bad conversion while the cache is built.
            try
            {
                // Decides whether the DataSet and the cache must be rebuilt. When neither needs
                // rebuilding, the method does nothing and callers read the existing _listStrat.
                bool isToInitialize = false;

                // First call: no DataSet has been loaded yet, so everything is built.
                if (_dsStrategies == null)
                {
                    isToInitialize = true;
                }
                else
                    if (_listStrat != null && _listStrat.Length > 0)
                        //if the first strategy has a language different from the required one, forces the initialization
                        if ((!_listStrat[0].Language.Equals(ciRequired.Name)))
                        {
                            // Each cached entry carries the language actually applied to it. That
                            // is ciRequired.Name only when a translation existed, otherwise en-GB.
                            // A cache built for it-IT without Italian translations therefore holds
                            // en-GB, which differs from it-IT on the next request and causes a
                            // rebuild. When the DataSet exists but _listStrat is null or empty, no
                            // rebuild happens.
                            isToInitialize = true;
                        }

                if (isToInitialize)
                {
                    if (_dsStrategies != null)
                    {
                        _dsStrategies = null;
                    }

                    // ReadXml infers the tables and the nested relations, for example
                    // Strategy_Features and Features_Feature, that GetStrategyDetail later reaches
                    // by name. Renaming elements in the XML breaks those lookups.
                    _dsStrategies = new DataSet("Strategies");
                    _dsStrategies.ReadXml(new StringReader(StrategiesResource.StrategyDetail));
                    // _cIDef fixes en-GB for parsing the LowerLimit and UpperLimit values, so a
                    // value written as 1.5 is read as one and a half on any machine culture. It is
                    // not the language used for names.
                    _cIDef = new CultureInfo(DEF_LANG);
                    
                    //get enabled strategies
                    DataRow[] enabledRows = _dsStrategies.Tables["Strategy"].Select("Enabled = 'true'");
                    
                    // Only enabled strategies enter the cache, selected by comparing the Enabled
                    // column with the text 'true'. With no enabled rows, _listStrat keeps whatever
                    // value it had before.
                    if ((enabledRows != null) && (enabledRows.Length != 0))
                    {
                        // One slot per enabled row, in the order Select returned the rows.
                        _listStrat = new StrategyDetail[enabledRows.Length];
                        // While _locked is true, GetStrategyDetail builds every entry from the
                        // DataSet instead of searching this half-filled array.
                        _locked = true;
                        
                        for (int j = 0; j < enabledRows.Length; j++)
                        {
                            // Passing isToInitialize as true stops GetStrategyDetail from calling
                            // back into this method, which would otherwise recurse. onlyRequired
                            // as true means cached entries hold constraints only for required
                            // parameters. Convert.ToInt16 throws for an Id outside the short
                            // range.
                            _listStrat[j] = GetStrategyDetail(Convert.ToInt16(enabledRows[j]["Id"]), ciRequired, isToInitialize, true);
                        }
                        
                        // Cleared only after every slot is filled, so later lookups may search the
                        // cache.
                        _locked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception with this message, with the
                // original exception kept as InnerException.
                throw new Exception("An error is occured during characteristics strategy reading", ex);
            }
        }

        /// <summary>
        /// Gets the detail of a specific strategy
        /// </summary>
        /// <param name="strategyID">unique identifier of strategy</param>
        /// <param name="ciRequired">Culture info for the strategy</param>
        /// <param name="isToInitialize">Indicates if _listStrat is to initialize or not (when called from the ReadStrategiesSource it imposes true)</param> 
        /// <param name="onlyRequired">Specifies whether to return a list that contains ONLY the required parameters or ALL the parameters</param>
        /// <returns>Specified strategy detail</returns>
        private static StrategyDetail GetStrategyDetail(short strategyID, CultureInfo ciRequired, bool isToInitialize, bool onlyRequired)
        {
            // Becomes true only when a cached entry with the requested id is found.
            bool isFound = false;
            StrategyDetail strategyDetail = null;

			// When called from ReadStrategiesSource, isToInitialize is true, so the reload and the
			// cache search are skipped and the detail is always built from rows. The public
			// overloads pass false.
			if(!isToInitialize)
			{
				// May rebuild the DataSet and the cache for a different culture, so the search
				// below sees entries in the current language.
				ReadStrategiesSource(ciRequired);

				// The cache holds only required-parameter builds, so it is searched only when
				// onlyRequired is true. A request for all parameters always builds a new object.
				if ((_listStrat != null) && (_listStrat.Length != 0) && onlyRequired)
				{
					// Linear search by StrategyId; the first entry with a matching id is returned.
					foreach (StrategyDetail ss in _listStrat)
					{
						if (ss.StrategyId == strategyID)
						{
							strategyDetail = ss;
							isFound = true;
							break;
						}
					}
				}
			}

            // Builds a new StrategyDetail from the DataSet when no cached entry matched, when all
            // parameters were requested, or while the cache is being filled. This method does not
            // store the built object; only ReadStrategiesSource puts what it receives into
            // _listStrat.
            if (!isFound || _locked)
            {
                // These lists collect constraints for the pulse, angle and torque sequences in
                // turn, and become their Constraints arrays at the end.
                ArrayList listIndepParams = new ArrayList();
                ArrayList listAngleParams = new ArrayList();
                ArrayList listTorqueParams = new ArrayList();

                //get the strategy row that correspond to the required strategyID
                DataRow rowStrategy = _dsStrategies.Tables["Strategy"].Select("id = '" + strategyID.ToString().Trim() + "' AND Enabled = 'true'")[0];
                // The strategy row above is taken with [0] on the id and Enabled filter, so an
                // unknown or disabled id throws IndexOutOfRangeException. When called from a
                // public overload, that exception is not wrapped. The name and language start from
                // the untranslated Name column and en-GB.
                string language = DEF_LANG;
                string name = rowStrategy["Name"].ToString().Trim();

                //search for translation
                DataRow[] rowTranslation = rowStrategy.Table.ChildRelations["Strategy_Translations"].ChildTable.ChildRelations["Translations_Translation"].ChildTable.Select("id = '" + strategyID.ToString().Trim() + "' AND Language = '" + ciRequired.Name + "'");
                // The translation lookup above walks from Strategy to its Translations child table
                // and then to Translation, filtering by strategy id and culture name such as
                // it-IT. When such a row exists, only the first one is used: its text replaces the
                // name and the language becomes ciRequired.Name.
                if (rowTranslation.Length != 0)
                {
                    //found correct translation
                    language = ciRequired.Name;
                    name = rowTranslation[0]["translation_Text"].ToString().Trim();
                }

                //create the detail object
                strategyDetail = new StrategyDetail(strategyID, name, Convert.ToBoolean(rowStrategy["HideResultsifNOK"]), language);
                                
                //set Features
                //get the features for the strategy referenced
                DataRow[] featuresRows = rowStrategy.Table.ChildRelations["Strategy_Features"].ChildTable.ChildRelations["Features_Feature"].ChildTable.Select("id = '" + strategyID.ToString().Trim() + "'");

                // Features come from the Feature table below Strategy_Features, filtered by
                // strategy id. With no rows, Features stays null rather than becoming an empty
                // array. Convert.ToBoolean, used above for HideResultsifNOK, throws on text other
                // than true or false.
                if ((featuresRows != null) && (featuresRows.Length != 0))
                {
                    strategyDetail.Features = new SingleFeature[featuresRows.Length];

                    // The feature type text is trimmed but not lower-cased, which matters because
                    // GetFeatureAvailability compares it case-sensitively. DeviceType must fit a
                    // byte, 0 to 255, or Convert.ToByte throws.
                    for (short i = 0; i < featuresRows.Length; i++)
                    {
                        strategyDetail.Features[i] = new SingleFeature(
                                                                    featuresRows[i]["Type"].ToString().Trim(),
                                                                    Convert.ToBoolean(featuresRows[i]["Availability"]),
                                                                    Convert.ToByte(featuresRows[i]["DeviceType"])
                                                                    );
                    }
                }


                //set tools
                //get the tools for the strategy referenced
                DataRow[] toolsRows = rowStrategy.Table.ChildRelations["Strategy_Tools"].ChildTable.ChildRelations["Tools_Tool"].ChildTable.Select("id = '" + strategyID.ToString().Trim() + "'");

                // Tools follow the same pattern as features: rows filtered by strategy id, and
                // LinkedTools left null when there are none.
                if ((toolsRows != null) && (toolsRows.Length != 0))
                {
                    strategyDetail.LinkedTools = new LinkedTool[toolsRows.Length];

                    for (short i = 0; i < toolsRows.Length; i++)
                    {
                        // TypeId becomes LinkedTool.ToolId and must fit a byte; ManagePulses is
                        // parsed as a boolean.
                        strategyDetail.LinkedTools[i] = new LinkedTool(
                                                                    Convert.ToByte(toolsRows[i]["TypeId"]),
                                                                    Convert.ToBoolean(toolsRows[i]["ManagePulses"])
                                                                    );
                    }
                }


                //set frequencies
                //get the frequencies for the strategy referenced
                DataRow[] freqRows = rowStrategy.Table.ChildRelations["Strategy_Frequencies"].ChildTable.ChildRelations["Frequencies_Frequency"].ChildTable.Select("id = '" + strategyID.ToString().Trim() + "'");

                // AvailableFrequencies stays null when the strategy has no Frequency rows; each
                // TypeId must fit a byte.
                if ((freqRows != null) && (freqRows.Length != 0))
                {
                    strategyDetail.AvailableFrequencies = new AvailableFrequency[freqRows.Length];

                    for (short i = 0; i < freqRows.Length; i++)
                    {
                        strategyDetail.AvailableFrequencies[i] = new AvailableFrequency(
                                                                    Convert.ToByte(freqRows[i]["TypeId"])
                                                                    );
                    }
                }


                //GET STRATEGY INDEPENDENT PARAMETERS AND SET STRATEGY DETAIL PARAMETERS

                //get the parameters for the strategy referenced
                DataRow[] parameterRows = rowStrategy.Table.ChildRelations["Strategy_Parameters"].ChildTable.ChildRelations["Parameters_Parameter"].ChildTable.Select("id = '" + strategyID.ToString().Trim() + "'");

                // Every parameter row of the strategy goes into Parameters, whatever onlyRequired
                // says; onlyRequired only limits which parameters receive a constraint in a
                // sequence. With no parameter rows, Parameters stays null and the three sequences
                // are created without constraints.
                if ((parameterRows != null) && (parameterRows.Length != 0))
                {
                    strategyDetail.Parameters = new SingleStrategyParameter[parameterRows.Length];

                    for (short i = 0; i < parameterRows.Length; i++)
                    {
                        //add the parameter to the strategy parameters
                        strategyDetail.Parameters[i] = new SingleStrategyParameter(
                                                                    parameterRows[i]["Code"].ToString().Trim(),
                                                                    Convert.ToBoolean(parameterRows[i]["Required"]),
                                                                    Convert.ToDouble(parameterRows[i]["LowerLimit"], _cIDef),
                                                                    Convert.ToDouble(parameterRows[i]["UpperLimit"], _cIDef),
                                                                    Convert.ToBoolean(parameterRows[i]["invertSign"])
                                                                    );


                        // A parameter is kept when it is required or when all parameters were
                        // requested. With onlyRequired true and Required false it gets no
                        // constraint; with onlyRequired false every parameter is processed.
                        if (   ((Convert.ToBoolean(parameterRows[i]["Required"]) == true) && (onlyRequired))
                                || (!onlyRequired))
                        {
                            //find the correct "constraint"
                            DataRow[] currentConstraint = _dsStrategies.Tables["Constraint"].Select(
                                                                                    "Id = '" + strategyID.ToString().Trim() + "'" +
                                        " AND Code = '" + parameterRows[i]["Code"].ToString().Trim() + "'"
                                                                                );

                            // The Constraint table is matched by strategy id and parameter code,
                            // and only the first matching row is used.
                            if (currentConstraint != null)
                            {
                                // The Sequence column, trimmed and lower-cased, chooses the list:
                                // pulse, angle or torque. A parameter whose sequence is none or
                                // any other text gets no constraint in any sequence, though it
                                // remains in Parameters.
                                if (currentConstraint.Length != 0)
                                {
                                    //there is a constraint

                                    //add the independent parameter to the correct list
                                    if (parameterRows[i]["Sequence"].ToString().Trim().ToLower().Equals(SEQUENCEPULSE))
                                    {
                                        // The four Constraint columns are passed as stored. The
                                        // SingleConstraint constructor turns the two compare-type
                                        // texts into ComparisionTypes values.
                                        listIndepParams.Add(new SingleConstraint(
                                                                parameterRows[i]["Code"].ToString().Trim(),
                                                                currentConstraint[0]["ParameterCodeLower"].ToString(),
                                                                currentConstraint[0]["CompareTypeLower"].ToString(),
                                                                currentConstraint[0]["ParameterCodeUpper"].ToString(),
                                                                currentConstraint[0]["CompareTypeUpper"].ToString()));
                                    }
                                    else if (parameterRows[i]["Sequence"].ToString().Trim().ToLower().Equals(SEQUENCEANGLE))
                                    {
                                        listAngleParams.Add(new SingleConstraint(
                                                                parameterRows[i]["Code"].ToString().Trim(),
                                                                currentConstraint[0]["ParameterCodeLower"].ToString(),
                                                                currentConstraint[0]["CompareTypeLower"].ToString(),
                                                                currentConstraint[0]["ParameterCodeUpper"].ToString(),
                                                                currentConstraint[0]["CompareTypeUpper"].ToString()));
                                    }
                                    else if (parameterRows[i]["Sequence"].ToString().Trim().ToLower().Equals(SEQUENCETORQUE))
                                    {
                                        listTorqueParams.Add(new SingleConstraint(
                                                                parameterRows[i]["Code"].ToString().Trim(),
                                                                currentConstraint[0]["ParameterCodeLower"].ToString(),
                                                                currentConstraint[0]["CompareTypeLower"].ToString(),
                                                                currentConstraint[0]["ParameterCodeUpper"].ToString(),
                                                                currentConstraint[0]["CompareTypeUpper"].ToString()));
                                    }

                                }
                                else
                                {

                                    //there isn't any "constraint"
                                    if (parameterRows[i]["Sequence"].ToString().Trim().ToLower().Equals(SEQUENCEPULSE))
                                    {
                                        // Without a Constraint row the parameter still gets a
                                        // constraint in its sequence, with an underscore for both
                                        // codes and both compare types.
                                        // GetComparisionTypeIdentifier maps the underscore to
                                        // Undefined, so such a constraint reports Undefined on
                                        // both sides.
                                        listIndepParams.Add(new SingleConstraint(
                                                                parameterRows[i]["Code"].ToString().Trim(),
                                                                    "_", "_", "_", "_"
                                                                    ));
                                    }
                                    else if (parameterRows[i]["Sequence"].ToString().Trim().ToLower().Equals(SEQUENCEANGLE))
                                    {
                                        listAngleParams.Add(new SingleConstraint(
                                                                parameterRows[i]["Code"].ToString().Trim(),
                                                                    "_", "_", "_", "_"
                                                                    ));
                                    }
                                    else if (parameterRows[i]["Sequence"].ToString().Trim().ToLower().Equals(SEQUENCETORQUE))
                                    {
                                        listTorqueParams.Add(new SingleConstraint(
                                                                parameterRows[i]["Code"].ToString().Trim(),
                                                                    "_", "_", "_", "_"
                                                                    ));
                                    }
                                }
                            }
                        }

                    }
                }
                // Populate sequences
                strategyDetail.SequencePulse = new SingleSequence(SEQUENCEPULSE);
                // All three sequences are always created on this path, which GetConstraintDetail
                // relies on. A sequence whose list is empty keeps Constraints null instead of an
                // empty array.
                if (listIndepParams != null && listIndepParams.Count > 0)
                    strategyDetail.SequencePulse.Constraints = (SingleConstraint[])listIndepParams.ToArray(typeof(SingleConstraint));

                strategyDetail.SequenceAngle = new SingleSequence(SEQUENCEANGLE);
                if (listAngleParams != null && listAngleParams.Count > 0)
                    strategyDetail.SequenceAngle.Constraints = (SingleConstraint[])listAngleParams.ToArray(typeof(SingleConstraint));

                strategyDetail.SequenceTorque = new SingleSequence(SEQUENCETORQUE);
                if (listTorqueParams != null && listTorqueParams.Count > 0)
                    strategyDetail.SequenceTorque.Constraints = (SingleConstraint[])listTorqueParams.ToArray(typeof(SingleConstraint));


            }

            // Returns either the cached instance, shared with every other caller, or the newly
            // built object; the build path either returns an object or throws.
            return strategyDetail;
        }

        #endregion

        #region public functions

        /// <summary>
        /// Gets the detail of a specific strategy
        /// </summary>
        /// <param name="strategyID">unique identifier of strategy</param>
        /// <param name="ciRequired">culture info </param>
        /// <returns>Specified strategy detail</returns>
        public static StrategyDetail GetStrategyDetail(short strategyID, CultureInfo ciRequired)
        {
            // Required parameters only; this is the overload that can return the shared cached
            // instance.
            return GetStrategyDetail(strategyID, ciRequired, false, true);
        }

        /// <summary>
        /// Gets the detail of a specific strategy
        /// </summary>
        /// <param name="strategyID">unique identifier of strategy</param>
        /// <param name="alsoNotRequired">indicates if not required parameters have to be returned too</param>
        /// <param name="ciRequired">culture info </param>
        /// <returns>Specified strategy detail</returns>
        public static StrategyDetail GetStrategyDetail(short strategyID, CultureInfo ciRequired, bool alsoNotRequired)
        {
            // alsoNotRequired is inverted into onlyRequired. Passing true forces a fresh build
            // with constraints for every parameter; passing false behaves like the two-argument
            // overload.
            return GetStrategyDetail(strategyID, ciRequired, false, !alsoNotRequired);
        }
        
        /// <summary>
        /// Returns a list of all available tightening strategies
        /// </summary>
        /// <param name="ciRequired">culture info </param>
        /// <returns>an array of available tightening strategies</returns>
        public static StrategyDetail[] GetAllStrategies(CultureInfo ciRequired)
        {
            // Loads, or reloads for this culture, before the cache is handed out.
            ReadStrategiesSource(ciRequired);

            // Returns the cached array itself, not a copy, so changes to it or its entries are
            // seen by later callers until the next rebuild. It is null if no load has ever found
            // an enabled strategy. Entries hold constraints for required parameters only.
            return _listStrat;
        }

        #endregion

        #region public class
        /// <summary>
        /// Type that represents the detail of a strategy constraint
        /// </summary>
        public class SingleConstraint
        {
            #region internal members for comparision type codes
            /// <summary>
            /// Lower-case codes for the CompareTypeLower and CompareTypeUpper texts. Input is
            /// trimmed and lower-cased before matching, so ' MinorOrEqual ' becomes minororequal
            /// and matches.
            /// </summary>
            internal const string MINOR_COMPARISION = "minor";
            internal const string MINOR_OR_EQUAL_COMPARISION = "minororequal";
            internal const string MAJOR_COMPARISION = "major";
            internal const string MAJOR_OR_EQUAL_COMPARISION = "majororequal";
            internal const string EQUAL_COMPARISION = "equal";
            internal const string NOT_EQUAL_COMPARISION = "notequal";
            #endregion

            #region private members

            /// <summary>
            /// The raw compare-type texts are kept beside their parsed values, so the stored text
            /// stays visible even when it parsed to Undefined.
            /// </summary>
            private string _comparisionCodeLower;                   //constraint comparision code (LOWER)
            private ComparisionTypes _comparisionTypeLower;         //constraint comparision type (LOWER)
            /// <summary>
            /// Code of the parameter the lower bound refers to; an underscore when the strategy has
            /// no Constraint row for this parameter.
            /// </summary>
            private string _parameterCodeLower;                     //parameter code of constraint (LOWER)
            private string _comparisionCodeUpper;                   //constraint comparision code (UPPER)
            private ComparisionTypes _comparisionTypeUpper;         //constraint comparision type (UPPER)
            /// <summary>
            /// Code of the parameter the upper bound refers to; an underscore in the same
            /// no-constraint case as the lower one.
            /// </summary>
            private string _parameterCodeUpper;                     //parameter code of constraint  (UPPER)
            /// <summary>
            /// Code of the parameter this constraint belongs to, trimmed when built by
            /// ManageStrategy; GetConstraintDetail matches on it.
            /// </summary>
            private string _parameterCode;                          //  parameter code

            #endregion
            #region public properties

            /// <summary>
            /// All properties of this class are read-only, so every value is fixed by the
            /// constructor.
            /// </summary>
            public string ComparisionCodeLower
            {
                get
                {
                    return _comparisionCodeLower;
                }

            }

            public ComparisionTypes ComparisionTypeLower
            {
                get
                {
                    return _comparisionTypeLower;
                }

            }

            public string ParameterCodeLower
            {
                get
                {
                    return _parameterCodeLower;
                }

            }

            public string ComparisionCodeUpper
            {
                get
                {
                    return _comparisionCodeUpper;
                }

            }

            public ComparisionTypes ComparisionTypeUpper
            {
                get
                {
                    return _comparisionTypeUpper;
                }

            }

            public string ParameterCodeUpper
            {
                get
                {
                    return _parameterCodeUpper;
                }

            }

            public string ParameterCode
            {
                get
                {
                    return _parameterCode;
                }

            }
            #endregion
            #region internal functions

            /// <summary>
            /// Maps a compare-type text to ComparisionTypes after trimming and lower-casing it. For
            /// example, 'MajorOrEqual' gives MajorOrEqual, while '_' or any unknown text gives
            /// Undefined. A null argument throws NullReferenceException.
            /// </summary>
            internal static ComparisionTypes GetComparisionTypeIdentifier(string compTypeCode)
            {
                // This starting value is always replaced, since every branch of the switch,
                // including default, assigns result.
                ComparisionTypes result = ComparisionTypes.NotEqual;

                switch (compTypeCode.Trim().ToLower())
                {
                    case MINOR_COMPARISION:
                        result = ComparisionTypes.Minor;
                        break;
                    case MINOR_OR_EQUAL_COMPARISION:
                        result = ComparisionTypes.MinorOrEqual;
                        break;
                    case MAJOR_COMPARISION:
                        result = ComparisionTypes.Major;
                        break;
                    case MAJOR_OR_EQUAL_COMPARISION:
                        result = ComparisionTypes.MajorOrEqual;
                        break;
                    case EQUAL_COMPARISION:
                        result = ComparisionTypes.Equal;
                        break;
                    case NOT_EQUAL_COMPARISION:
                        result = ComparisionTypes.NotEqual;
                        break;

                    default:
                        result = ComparisionTypes.Undefined;
                        break;
                }

                return result;
            }

            #endregion
            #region public constructor

            /// <summary>
            /// Both compare-type texts are parsed immediately, so passing null for either throws
            /// during construction.
            /// </summary>
            public SingleConstraint(string parameterCode, string parameterCodeLower, string comparisionCodeLower, string parameterCodeUpper, string comparisionCodeUpper)
            {
                #region local variables initialization
                //initialize local variables
                _parameterCode = parameterCode;
                _parameterCodeLower = parameterCodeLower;
                _parameterCodeUpper = parameterCodeUpper;
                _comparisionCodeLower = comparisionCodeLower;
                _comparisionCodeUpper = comparisionCodeUpper;
                // Parsing here keeps the two ComparisionTypes properties consistent with the
                // stored texts for the life of the object.
                _comparisionTypeLower = GetComparisionTypeIdentifier(comparisionCodeLower);
                _comparisionTypeUpper = GetComparisionTypeIdentifier(comparisionCodeUpper);
                #endregion
            }

            #endregion

            /// <summary>
            /// Underlying values follow declaration order, from Minor as 0 to Undefined as 6.
            /// Undefined marks a text that matched no known code.
            /// </summary>
            public enum ComparisionTypes
            {
                Minor,
                MinorOrEqual,
                Equal,
                MajorOrEqual,
                Major,
                NotEqual,
                Undefined
            }

        }

        /// <summary>
        /// Type that represents the detail of a strategy sequence
        /// </summary>
        public class SingleSequence
        {
            #region private members

            /// <summary>
            /// One of pulse, angle or torque when built by ManageStrategy.
            /// </summary>
            private string _sequenceCode;                       //sequence code
            /// <summary>
            /// Null when the sequence has no constraints; ManageStrategy never assigns an empty
            /// array here.
            /// </summary>
            private SingleConstraint[] _constraints;            //Sequence constraints

            #endregion
            #region public properties

            public string SequenceCode
            {
                get
                {
                    return _sequenceCode;
                }

            }

            /// <summary>
            /// The setter replaces the whole array reference; ManageStrategy assigns it once, after
            /// collecting the constraints for the sequence.
            /// </summary>
            public SingleConstraint[] Constraints
            {
                get
                {
                    return _constraints;
                }
                set
                {
                    _constraints = value;
                }
            }

            #endregion
            #region internal constructor


            /// <summary>
            /// Internal, so only this assembly creates sequences; Constraints starts null.
            /// </summary>
            internal SingleSequence(string sequenceCode)
            {
                #region local variables initialization

                _sequenceCode = sequenceCode;

                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Type that represents the detail of a strategy independent parameter
        /// </summary>
        public class SingleStrategyParameter
        {
            #region private members

            /// <summary>
            /// Trimmed Code column of the parameter row; GetParameterDetail compares against it
            /// exactly.
            /// </summary>
            private string _parameterCode;              //parameter code
            /// <summary>
            /// Decides whether the parameter gets a constraint on the required-only path, and
            /// whether IsStrategyWithoutPulse counts minpulse or maxpulse.
            /// </summary>
            private bool _required;                     //specifies if the parameter is required or not
            /// <summary>
            /// Both limits are parsed with en-GB number format, so the XML must use a point as the
            /// decimal separator.
            /// </summary>
            private double _lowerLimit;                 //constraint lower limit
            private double _upperLimit;                 //constraint upper limit
            /// <summary>
            /// Copied from the invertSign column; this class only stores it.
            /// </summary>
            private bool _invertSign;                 //indicates if sign of the strategy parameter  has to be inverted (properly for acquisition tools)

            #endregion
            #region public properties

            public string ParameterCode
            {
                get
                {
                    return _parameterCode;
                }

            }

            public bool Required
            {
                get
                {
                    return _required;
                }

            }

            public double LowerLimit
            {
                get
                {
                    return _lowerLimit;
                }

            }

            public double UpperLimit
            {
                get
                {
                    return _upperLimit;
                }

            }

            public bool InvertSign
            {
                get
                {
                    return _invertSign;
                }

            }
            #endregion
            #region internal constructors

            /// <summary>
            /// Internal: parameters are created only while ManageStrategy reads the data, and no
            /// setter changes them afterwards.
            /// </summary>
            internal SingleStrategyParameter(string parameterCode, bool required, double lowerLimit,double upperLimit, bool invertSign)
            {
                #region local variables initialization

                //initialize local variables
                _parameterCode = parameterCode;
                _required = required;
                _lowerLimit = lowerLimit;
                _upperLimit = upperLimit;
                _invertSign = invertSign;
                #endregion

            }
            #endregion
        }

        /// <summary>
        /// Type that represents the detail of a strategy linked tool
        /// </summary>
        public class LinkedTool
        {
            #region private members

            /// <summary>
            /// Tool type id from the TypeId column of a Tool row, in the range 0 to 255.
            /// </summary>
            private byte _toolId;                  //tool id
            private bool _managePulses;             //specifies if the tool manages the pulses

            #endregion
            #region public properties

            public byte ToolId
            {
                get
                {
                    return _toolId;
                }

            }

            public bool ManagePulses
            {
                get
                {
                    return _managePulses;
                }

            }
            #endregion
            #region public constructor

            /// <summary>
            /// Both values are fixed here, since the class has no setters.
            /// </summary>
            public LinkedTool(byte toolId, bool managePulses)
            {
                #region local variables initialization

                //initialize local variables
                _toolId = toolId;
                _managePulses = managePulses;

                #endregion

            }
            #endregion
        }

        /// <summary>
        /// Type that represents the detail of a strategy availabile frequency
        /// </summary>
        public class AvailableFrequency
        {
            #region private members

            /// <summary>
            /// Frequency type id from the TypeId column of a Frequency row.
            /// </summary>
            private byte _frequencyId;       //frequency id

            #endregion
            #region public properties

            public byte FrequencyId
            {
                get
                {
                    return _frequencyId;
                }

            }

            #endregion
            #region public constructor

            public AvailableFrequency(byte frequencyId)
            {
                #region local variables initialization

                //initialize local variables
                _frequencyId = frequencyId;

                #endregion

            }
            #endregion
        }

        /// <summary>
        /// Type that represents the detail of a strategy single feature
        /// </summary>
        public class SingleFeature
        {
            #region internal members for feature types codes

            /// <summary>
            /// Lower-case feature type codes. GetFeatureAvailability compares FeatureType against
            /// them with case-sensitive Equals, so a row stored as 'Batch' would not match 'batch'.
            /// </summary>
            internal const string ANGLE_FEATURE = "angle";
            internal const string TORQUE_LIMITS_FEATURE = "torquelimits";
            internal const string ANGLE_LIMITS_FEATURE = "anglelimits";
            internal const string BATCH_FEATURE = "batch";
            internal const string TOOL_FEATURE = "tool";
            internal const string TRANSDUCER_FEATURE = "transducer";
            internal const string BARCODE_FEATURE = "barcode";
            internal const string PULSE_LIMITS_FEATURE = "pulselimits";

            #endregion

            #region private members
            /// <summary>
            /// Trimmed Type text from the Feature row, not lower-cased.
            /// </summary>
            private string _featureType;            //device feature type
            private bool _featureAvailability;      //device feature availability
            /// <summary>
            /// GetFeatureAvailability filters features by this value before it looks at the type.
            /// </summary>
            private byte _deviceType;               //device type identifier
            #endregion
            #region public properties

            public string FeatureType
            {
                get
                {
                    return _featureType;
                }

            }

            public bool FeatureAvailability
            {
                get
                {
                    return _featureAvailability;
                }

            }

            public byte DeviceType
            {
                get
                {
                    return _deviceType;
                }

            }

            #endregion
            #region public constructors

            public SingleFeature(string parFeatureType, bool parFeatureAvailability, byte parDeviceType)
            {
                #region local variables initialization

                _featureType = parFeatureType;
                _featureAvailability = parFeatureAvailability;
                _deviceType = parDeviceType;

                #endregion
            }

            #endregion

            #region public enumerations

            /// <summary>
            /// Each member pairs with one constant above, and GetFeatureAvailability does the
            /// translation. Angle is matched against the text 'angle' through SEQUENCEANGLE.
            /// </summary>
            public enum FeatureTypes
            {
                Angle,
                TorqueLimits,
                AngleLimits,
                Batch,
                Tool,
                Transducer,
                Barcode,
                PulseLimits
            }

            #endregion
        }

        /// <summary>
        /// Type that represents the detail of a tightening strategy
        /// </summary>
        public class StrategyDetail
        {
            #region public constants
            /// <summary>
            /// Constant that identifies the MINTORQUE parameter
            /// </summary>
            public const string MINTORQUE = "mintorque";

            /// <summary>
            /// Constant that identifies the STARTFINALANGLE parameter
            /// </summary>
            public const string STARTFINALANGLE = "startfinalangle";

            /// <summary>
            /// Constant that identifies the CYCLESTART parameter
            /// </summary>
            public const string CYCLESTART = "cyclestart";

            /// <summary>
            /// Constant that identifies the MAXTORQUE parameter
            /// </summary>
            public const string MAXTORQUE = "maxtorque";

            /// <summary>
            /// Constant that identifies the MINCMTORQUE parameter
            /// </summary>
            public const string MINCMTORQUE = "mincmtorque";

            /// <summary>
            /// Constant that identifies the MINCMKTORQUE parameter
            /// </summary>
            public const string MINCMKTORQUE = "mincmktorque";

            /// <summary>
            /// Constant that identifies the MINCMANGLE parameter
            /// </summary>
            public const string MINCMANGLE = "mincmangle";

            /// <summary>
            /// Constant that identifies the MINCMKANGLE parameter
            /// </summary>
            public const string MINCMKANGLE = "mincmkangle";

            /// <summary>
            /// Constant that identifies the CUTTINGFREQUENCY parameter
            /// </summary>
            public const string CUTTINGFREQUENCY = "cuttingfrequency";

            /// <summary>
            /// Constant that identifies the ITHR parameter
            /// </summary>
            public const string ITHR = "ithr";

            /// <summary>
            /// Constant that identifies the IITHR parameter
            /// </summary>
            public const string IITHR = "iithr";

            /// <summary>
            /// Constant that identifies the ENDTIME parameter
            /// </summary>
            public const string ENDTIME = "endtime";

            /// <summary>
            /// Constant that identifies the PEAKMIN parameter
            /// </summary>
            public const string PEAKMIN = "peakmin";

            /// <summary>
            /// Constant that identifies the BATCHSTEP parameter
            /// </summary>
            public const string BATCHSTEP = "batchstep";

            /// <summary>
            /// Constant that identifies the BATCHSIZE parameter
            /// </summary>
            public const string BATCHSIZE = "batchsize";

            /// <summary>
            /// Constant that identifies the TORQUECOEFFICIENT parameter
            /// </summary>
            public const string TORQUECOEFFICIENT = "torquecoefficient";

            /// <summary>
            /// Constant that identifies the MINPULSE parameter
            /// </summary>
            public const string MINPULSE = "minpulse";

            /// <summary>
            /// Constant that identifies the MAXPULSE parameter
            /// </summary>
            public const string MAXPULSE = "maxpulse";

            /// <summary>
            /// Constant that identifies the MINANGLE parameter
            /// </summary>
            public const string MINANGLE = "minangle";

            /// <summary>
            /// Constant that identifies the MAXANGLE parameter
            /// </summary>
            public const string MAXANGLE = "maxangle";

            /// <summary>
            /// Constant that identifies the CHANGESCREW parameter
            /// </summary>
            public const string CHANGESCREW = "changescrew";

            /// <summary>
            /// Constant that identifies the TARGETTORQUE parameter
            /// </summary>
            public const string TARGETTORQUE = "targettorque";

            /// <summary>
            /// Constant that identifies the TARGETANGLE parameter
            /// </summary>
            public const string TARGETANGLE = "targetangle";

            /// <summary>
            /// Constant that identifies the ABORTTIME parameter
            /// </summary>
            public const string ABORTTIME = "aborttime";
            #endregion

            #region private members
            /// <summary>
            /// Set by the internal constructor, or afterwards by ManageStrategy through the
            /// setters.
            /// </summary>
            private short _strategyID;                  //strategy id
            private string _strategyName;               //strategy name
            /// <summary>
            /// Parsed from the HideResultsifNOK column of the strategy row.
            /// </summary>
            private bool _hideResultsIfNOK;             //indicates if tool has NOT to publish tightening results if NOK thresholds are reached
            /// <summary>
            /// Culture name actually used for StrategyName: the requested one when a translation
            /// existed, otherwise en-GB. ManageStrategy reads it on the first cached entry to
            /// decide on reloading.
            /// </summary>
            private string _language;                   //current language for strategy
            /// <summary>
            /// Holds every parameter row of the strategy, required or not, in table order.
            /// </summary>
            private SingleStrategyParameter[] _parameters;      //strategy parameters
            private SingleSequence _sequenceTorque;             //torque sequence for current strategy
            private SingleSequence _sequencePulse;              // pulse sequence for current strategy
            private SingleSequence _sequenceAngle;              // angle sequence for current strategy
            /// <summary>
            /// Null when the strategy has no Feature rows, as are the tool and frequency arrays
            /// when their rows are missing.
            /// </summary>
            private SingleFeature[] _features;                  //feature list  
            private LinkedTool[] _linkedTools;                  //linked tool list 
            private AvailableFrequency[] _availableFrequencies;                  //linked frequencies list 

            #endregion
            #region public properties
            public short StrategyId
            {
                get
                {
                    return _strategyID;
                }
            }

            public string StrategyName
            {
                get
                {
                    return _strategyName;
                }
            }

            public bool HideResultsIfNOK
            {
                get
                {
                    return _hideResultsIfNOK;
                }
            }

            public string Language
            {
                get
                {
                    return _language;
                }
            }
            /// <summary>
            /// These setters let ManageStrategy fill the object after construction. They also let
            /// any caller replace arrays on a cached instance that other callers share.
            /// </summary>
            public SingleStrategyParameter[] Parameters
            {
                get
                {
                    return _parameters;
                }
                set
                {
                    _parameters = value;
                }
            }
            
            public SingleSequence SequencePulse
            {
                get
                {
                    return _sequencePulse;
                }
                set
                {
                    _sequencePulse = value;
                }
            }

            public SingleSequence SequenceAngle
            {
                get
                {
                    return _sequenceAngle;
                }
                set
                {
                    _sequenceAngle = value;
                }
            }

            public SingleSequence SequenceTorque
            {
                get
                {
                    return _sequenceTorque;
                }
                set
                {
                    _sequenceTorque = value;
                }
            }

            public SingleFeature[] Features
            {
                get
                {
                    return _features;
                }
                set
                {
                    _features = value;
                }
            }
            public LinkedTool[] LinkedTools
            {
                get
                {
                    return _linkedTools;
                }
                set
                {
                    _linkedTools = value;
                }
            }

            public AvailableFrequency[] AvailableFrequencies
            {
                get
                {
                    return _availableFrequencies;
                }
                set
                {
                    _availableFrequencies = value;
                }
            }

            #endregion

            #region internal constructor

            /// <summary>
            /// Starts with all collections and sequences null. GetParameterDetail and
            /// GetFeatureAvailability cope with that, while GetConstraintDetail and
            /// IsStrategyWithoutPulse need the sequences and Parameters that ManageStrategy sets.
            /// </summary>
            internal StrategyDetail(short parStrategyId, string parStrategyName, bool parHideResultsIfNOK, string parLanguage)
            {
                #region local variables initialization
                //initialize local variables

                _strategyID = parStrategyId;
                _strategyName = parStrategyName;
                _hideResultsIfNOK = parHideResultsIfNOK;
                _language = parLanguage;
                _features = null;
                _linkedTools = null;
                _availableFrequencies = null;

                _parameters = null;
                _sequencePulse = _sequenceTorque = _sequenceAngle = null;
                #endregion
            }
            #endregion

            #region public functions

            /// <summary>
            /// Gets detail of an independent parameter
            /// </summary>
            /// <param name="parameterCode">The code of the strategy parameter</param>
            /// <returns>the required strategy parameter detail</returns>
            public SingleStrategyParameter GetParameterDetail(string parameterCode)
            {
                // Null is returned when there are no parameters, when the code is blank, or when
                // nothing matches.
                SingleStrategyParameter result = null;

                // A null parameterCode throws here once _parameters is non-empty, because Trim is
                // called on it.
                if ((_parameters != null) && (_parameters.Length != 0) && (!parameterCode.Trim().Equals("")))
                {
                    foreach (SingleStrategyParameter p in _parameters)
                    {
                        // The argument is trimmed and lower-cased, but the stored code is compared
                        // as it is. So ' MinTorque ' finds a parameter stored as mintorque,
                        // matching the lower-case constants of this class.
                        if (p.ParameterCode.Equals(parameterCode.Trim().ToLower()))
                        {
                            result = p;
                            break;
                        }

                    }
                }

                return result;
            }

            /// <summary>
            /// Gets detail of a strategy constraint
            /// </summary>
            /// <param name="parameterCode">Parameter code of constraint</param>
            /// <returns>Returns detail of strategy constraint</returns>
            public SingleConstraint GetConstraintDetail(string parameterCode)
            {
                // Searches the pulse, angle and torque sequences in that order and returns the
                // first constraint whose ParameterCode matches. All three sequence fields must be
                // non-null, or this throws.
                SingleConstraint result = null;

                // A blank code returns null. The argument is trimmed and lower-cased before the
                // case-sensitive comparison.
                if (_sequencePulse.Constraints != null && _sequencePulse.Constraints.Length != 0 && (!parameterCode.Trim().Equals("")))
                {
                    foreach (SingleConstraint c in _sequencePulse.Constraints)
                    {
                        if (c.ParameterCode.Equals(parameterCode.Trim().ToLower()))
                        {
                            result = c;
                            break;
                        }

                    }
                }

                // The angle sequence is searched only when the pulse sequence had no match.
                if (result == null)
                {

                    if (_sequenceAngle.Constraints != null && _sequenceAngle.Constraints.Length != 0  && (!parameterCode.Trim().Equals("")))
                    {
                        foreach (SingleConstraint c in _sequenceAngle.Constraints)
                        {
                            if (c.ParameterCode.Equals(parameterCode.Trim().ToLower()))
                            {
                                result = c;
                                break;
                            }

                        }
                    }
                }

                // The torque sequence is searched last, only when neither earlier sequence
                // matched.
                if (result == null)
                {

                    if (_sequenceTorque.Constraints != null && _sequenceTorque.Constraints.Length != 0 && (!parameterCode.Trim().Equals("")))
                    {
                        foreach (SingleConstraint c in _sequenceTorque.Constraints)
                        {
                            if (c.ParameterCode.Equals(parameterCode.Trim().ToLower()))
                            {
                                result = c;
                                break;
                            }

                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// Specifies if a strategy works without pulses or not
            /// </summary>
            /// <returns>true if the strategy doesn't use the pulses and false if it does</returns>
            public bool IsStrategyWithoutPulse()
            {
                #region local variables initialization

                bool isMinPulseMaxPulseParameter = false;
                bool isMaxPulseParameter = false;
                bool isMinPulseParameter = false;
                bool isCuttingFrequencyParameter = false;

                #endregion

                // Parameters must be non-null here. A parameter counts only when its code equals
                // minpulse or maxpulse exactly and it is marked required.
                foreach (SingleStrategyParameter stratParam in _parameters)
                {
                    if (stratParam.ParameterCode.Equals(ManageStrategy.StrategyDetail.MINPULSE) && (stratParam.Required))
                    {
                        isMinPulseParameter = true;
                    }
                    else
                            if (stratParam.ParameterCode.Equals(ManageStrategy.StrategyDetail.MAXPULSE) && (stratParam.Required))
                    {
                        isMaxPulseParameter = true;
                    }
                }


                // True when no required pulse parameter was found. With minpulse not required and
                // maxpulse required the result is false; with neither present it is true.
                return !(isMinPulseMaxPulseParameter || isMinPulseParameter || isMaxPulseParameter || isCuttingFrequencyParameter);

            }

            /// <summary>
            /// Given a device type returns the associated device feature availability
            /// </summary>
            /// <param name="featureType">Feature type</param>
            /// <param name="deviceType">Device Type</param>
            /// <returns>true if the device feature is available</returns>
            public bool GetFeatureAvailability(SingleFeature.FeatureTypes featureType, byte deviceType)
            {
                // Defaults to false, so a strategy with no features, or a device with no matching
                // feature row, reports the feature as unavailable.
                bool result = false;
                // Becomes true once a row for this device and feature type has been found, ending
                // the scan.
                bool controlled = false;

                if ((_features != null) && (_features.Length != 0))
                {
                    foreach (SingleFeature f in _features)
                    {
                        // Rows for other device types are ignored. The first row matching both
                        // device and feature type decides the result, even when its availability
                        // is false.
                        if (f.DeviceType == deviceType)
                        {
                            switch (featureType)
                            {
                                // Compares with SEQUENCEANGLE, whose text equals ANGLE_FEATURE.
                                case SingleFeature.FeatureTypes.Angle:
                                    if (f.FeatureType.Equals(SEQUENCEANGLE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;

                                case SingleFeature.FeatureTypes.AngleLimits:
                                    if (f.FeatureType.Equals(SingleFeature.ANGLE_LIMITS_FEATURE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;
                                case SingleFeature.FeatureTypes.Batch:
                                    if (f.FeatureType.Equals(SingleFeature.BATCH_FEATURE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;
                                case SingleFeature.FeatureTypes.Tool:
                                    if (f.FeatureType.Equals(SingleFeature.TOOL_FEATURE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;

                                case SingleFeature.FeatureTypes.TorqueLimits:
                                    if (f.FeatureType.Equals(SingleFeature.TORQUE_LIMITS_FEATURE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;
                                case SingleFeature.FeatureTypes.Transducer:
                                    if (f.FeatureType.Equals(SingleFeature.TRANSDUCER_FEATURE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;
                                case SingleFeature.FeatureTypes.Barcode:
                                    if (f.FeatureType.Equals(SingleFeature.BARCODE_FEATURE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;
                                case SingleFeature.FeatureTypes.PulseLimits:
                                    if (f.FeatureType.Equals(SingleFeature.PULSE_LIMITS_FEATURE))
                                    {
                                        result = f.FeatureAvailability;
                                        controlled = true;
                                    }
                                    break;

                            }

                            // The break in each case only leaves the switch; this one leaves the
                            // loop. For features (angle, true, device 1) and (angle, false, device
                            // 2), asking for Angle on device 2 returns false.
                            if (controlled)
                            {
                                break;
                            }
                        }

                    }
                }

                return result;
            }
            #endregion


        }

        #endregion
    }


}
