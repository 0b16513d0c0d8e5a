using System;
using System.Linq;

namespace CommunicationManagerBLM.Fenrivio
{
    /// <summary>
    /// Model department definition.
    /// </summary>
    public class FenrivioRoute
    {
        private string _name;
        private bool _forced;
        private int _batchSize;
        private int _psetCount;

        /// <summary>
        /// Nomen department.
        /// </summary>
        /// <exception cref="System.ArgumentException">String too long (1-25).</exception>
        public string Name
        {
            get { return _name; }
            set
            {
                if (value.Length > 25)
                {
                    throw new ArgumentException("String too long (1-25)", "Name");
                }
                else
                {
                    _name = value;
                }
            }
        }

        public bool Forced
        {
            get { return _forced; }
            set { _forced = value; }
        }

        public int BatchSize
        {
            get { return _batchSize; }
            set { _batchSize = value; }
        }

        /// <summary>
        /// Pset assembled on this department. Information from fenrivio.
        /// </summary>
        /// <exception cref="System.ArgumentException">Nmber of pset out of range (0-1000).</exception>
        public int PSetCount
        {
            get { return _psetCount; }
            set
            {
                if (value < 0 || value > 1000)
                {
                    throw new ArgumentException("Value out of range (0-1000)", "PSetCount");
                }
                else
                {
                    _psetCount = value;
                }
            }
        }

        /// <summary>
        /// Model department constructor.
        /// Use this constructor to create a department and include it to Fenrivio.
        /// </summary>
        public FenrivioRoute(string name, bool forced, int batchSize, int psetCount)
        {
            this.Name = name;
            this.Forced = forced;
            this.BatchSize = batchSize;
            this.PSetCount = psetCount;
        }

        public FenrivioRoute()
        {
            this._name = string.Empty;
            this._forced = false;
            this._batchSize = 3;
            this._psetCount = 0;
        }
    }
}
