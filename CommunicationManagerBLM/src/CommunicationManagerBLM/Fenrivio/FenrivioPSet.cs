using System;

namespace CommunicationManagerBLM.Fenrivio
{
	/// <summary>
	/// PSet class definition for FENRIVIO control. 
	/// The mandatory fields are N_OP (NOP), designation, minTorque, maxTorque, toolName and typeVI.
	/// </summary>
	public class FenrivioPSet
	{
		private string _nOP = string.Empty;
        private string _designation = string.Empty;
        private float _minTorque;
        private float _maxTorque;
        private string _toolName = string.Empty;
        private string _typeVI = string.Empty;
        private float _minAngle;
        private float _maxAngle;
        private float _angleThreshold;
        private float _torqueCoefficient;
        private string _derogation;
        private string _nFOP;
        private int _pSetId;
        private string _rotation;
        private string _bandwith;

		/// <summary>
		/// PSet n operator .
		/// </summary>
		/// <exception cref="System.ArgumentException">String too long (1-25).</exception>
		public  string NOP
		{
			get{ return _nOP;}
			set
			{
				if (value.Length > 25) 
					throw new ArgumentException("String value too long (1-25)", "N_OP");

				_nOP = value;
			}
		}

		/// <summary>
		/// PSet designation. 
		/// </summary>
		/// <remarks>If value is greater than 30 chars, only the left 30 chars are used.</remarks>
		public string Designation
		{
			get{ return _designation; }
			set{
				if(value.Length  > 30)
				{
					_designation  = value.Substring(0, 30);
					return;
				}
				_designation = value;
			}
		}

        /// <summary>
        /// Range of free values for the particular operator. (r / l).
        /// </summary>
        public string Rotation
        {
            get { return _rotation; }
            set { _rotation = value.Trim(); }
        }

        /// <summary>
        /// Range of free values for the particular operator (0-100).
        /// </summary>
        public string Bandwith
        {
            get { return _bandwith; }
            set { _bandwith = value.Trim(); }
        }

		/// <summary>
		/// PSet maximum expected torque
		/// </summary>
		/// <value>Value must be located between 0.05 and 700.00 (N.m).</value>
		public float MaxTorque
		{
			get{ return _maxTorque; }
			set{ _maxTorque = value; }
		}

        /// <summary>
		/// PSet minimum expected torque
		/// </summary>
		/// <value>Value must be located between 0.05 and 700.00 (N.m).</value>
        public float MinTorque
        {
            get { return _minTorque; }
            set { _minTorque = value; }
        }

		/// <summary>
		/// Tool designation. This string value is sent to Fenrivio in a pset declaration.
		/// </summary>
		/// <exception cref="System.ArgumentException">String too long (1-20).</exception>
		public string ToolName
		{
			get{ return _toolName; }
			set{ 
				if(value.Length > 20)
					throw new ArgumentException("String value too long (1-20)", "ToolName");

				_toolName = value;
			}
		}

		/// <summary>
		/// N_OP category 4
		/// </summary>
		public string TypeVI
		{
			get{ return _typeVI; }
			set
			{ 
				if(value.Length > 3)
				{
					_typeVI = value.Substring(0, 3);
					return;
				}
				_typeVI = value;
			}		
		}

        /// <summary>
        /// Number indicating if this PSet is derogated and how many assembling processes have used that derogation.
        /// </summary>
        public String Derogation
        {
            get { return _derogation; }
            set { _derogation = value.Trim(); }
        }

        public String NFOP
        {
            get { return _nFOP; }
            set
            {
                if (value.Trim().Length > 25)
                {
                    throw new ArgumentException("String value too long (25)", "N_FOP");
                }
                else
                {
                    _nFOP = value;
                }
            }
        }

        /// <summary>
        /// Minimum angle delivered by the system.
        /// </summary>
        public float MinAngle
        {
            get { return _minAngle; }
            set { _minAngle = value; }
        }

        /// <summary>
        /// Maximum angle delivered by the system.
        /// </summary>
        public float MaxAngle
        {
            get { return _maxAngle; }
            set { _maxAngle = value; }
        }

        /// <summary>
        /// Torque threshold angle.
        /// </summary>
        public float AngleThreshold
        {
            get { return _angleThreshold; }
            set { _angleThreshold = value; }
        }

        /// <summary>
        /// Coefficient between torque threshold and final torque.
        /// </summary>
        public float TorqueCoefficient
        {
            get { return _torqueCoefficient; }
            set { _torqueCoefficient = value; }
        }

        /// <summary>
        /// PSet id.
        /// </summary>
        public int PSetId
        {
            get { return _pSetId; }
            set
            {
                if ((value < 1) || (value > 1000))
                {
                    throw new ArgumentException("Value out of range (1-1000)", "PSetNumber");
                } 
                else
                {
                    _pSetId = value;
                }
            }
        }

        /// <summary>
        /// PSet definition.
        /// </summary>
        /// <param name="nOp">(N_OP) Passage operation number</param>
        /// <param name="designation">Designation of the operation (NDES_OP)</param>
        /// <param name="minTorque">Minimum torque value in Nm (CMT_MIN_OP)</param>
        /// <param name="maxTorque">Maximum torque value in Nm (CMT_MAX_OP)</param>
        /// <param name="toolName">Type of the tool: SR102-16-BA4 - SR102-16-BA4-C-V2 - SR102-16-BA5 - SR102-16-BA5-C-V2 -_SR102-16-BA4-C3
        /// SR102-16-BA5-C3 - SR103-19-BA4 - SR103-19-BA5 - SR103-19-BA4-C3 - SR103-19- BA5-C3 - NO_TOOL</param>
        /// <param name="typeVI">Type of VI used for the tightening: ANG - VDM</param>
        /// <param name="minAngle">Minimum angle of tightening in degrees (EMI_MIN_OP)</param>
        /// <param name="maxAngle">Maximum angle of tightening in degrees (EMI_MAX_OP)</param>
        /// <param name="angleThreshold">Date of point 1 or level threshold in degrees (DPL_OP)</param>
        /// <param name="torqueCoefficient">Coefficient between point 1 and point 2 applied to point 3 (KPL_OP)</param>
        /// <param name="derogation">Number indicating if this passage is derogated and how many assembling processes have 
        /// used this derogation (COMPTEUR_DEROGATION_OP)</param>
        /// <param name="nFOP">Passage family operation number (N_FOP)</param>
        /// <param name="rotation">Range of free values for the particular operator. (r / l).</param>
        /// <param name="bandwith">Range of free values for the particular operator. (0-100).</param>
        public FenrivioPSet(String nOp, String designation, float minTorque, float maxTorque, String toolName, String typeVI, 
            float minAngle, float maxAngle, float angleThreshold, float torqueCoefficient, String derogation, String nFOP, 
            String rotation, String bandwith)
        {
            this.NOP = nOp;
            this.Designation = designation;
            this.MinTorque = minTorque;
            this.MaxTorque = maxTorque;
            this.ToolName = toolName;
            this.TypeVI = typeVI;
            this.MinAngle = minAngle;
            this.MaxAngle = maxAngle;
            this.AngleThreshold = angleThreshold;
            this.TorqueCoefficient = torqueCoefficient;
            this.Derogation = derogation;
            this.NFOP = nFOP;
            this.PSetId = 1;
            this.Rotation = rotation;
            this.Bandwith = bandwith;
        }
	}
}
