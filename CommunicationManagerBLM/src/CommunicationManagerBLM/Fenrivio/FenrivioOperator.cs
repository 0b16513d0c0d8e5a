using System;

namespace CommunicationManagerBLM.Fenrivio
{
    /// <summary>
    /// Operator definition for FENRIVIO control.
    /// </summary>
    public class FenrivioOperator
    {
        private string _operatorName;
        /// <summary>
        /// Employee ID/Full employee name on employee list. 
        /// </summary>
        /// <exception cref="System.ArgumentException">String too long (1-30).</exception>
        public string OperatorName
        {
            get { return _operatorName; }
            set
            {
                if (value.Length > 30)
                {
                    throw new ArgumentException("String too long (1-30)", "OperatorName");
                }
                else
                {
                    _operatorName = value;
                }
            }
        }

        private int _id;
        /// <summary>
        /// Employee LoginID (Data collection combination: Operator name, login ID, password and Confirm password).
        /// </summary>
        /// <exception cref="System.ArgumentException">Value out of range (1-10).</exception>
        public int ID
        {
            get { return _id; }
            set
            {
                if (value > 10)
                {
                    throw new ArgumentException("Argument out of range (1-10)", "ID");

                }
                else
                {
                    _id = value;
                }
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FenrivioOperator()
        {

        }

        /// <summary>
        /// Operator definition.
        /// </summary>
        /// <param name="id">Employee LoginID</param>
        /// <param name="operatorName">Employee ID/Full employee name</param>
        public FenrivioOperator(int id, String operatorName)
        {
            this.ID = id;
            this.OperatorName = operatorName;
        }
    }
}
