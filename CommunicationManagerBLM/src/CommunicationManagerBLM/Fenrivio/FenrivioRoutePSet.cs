using System;

namespace CommunicationManagerBLM.Fenrivio
{
    public class FenrivioRoutePSet
    {
        private String _route;
        /// <summary>
        /// Field that is used to indicate the representative/firm sequence number for this Pset/route combination.
        /// </summary>
        public String RouteID
        {
            get { return _route; }
            set
            {
                if (value.Length > 25)
                {
                    throw new ArgumentException("String too long (1-25)", "RouteID");
                }
                else
                {
                    _route = value;
                }
            }
        }

        private String _pSet;
        /// <summary>
        /// Operation Number.
        /// </summary>
        public String PSetID
        {
            get { return _pSet; }
            set
            {
                if (value.Length > 14)
                {
                    throw new ArgumentException("String too long (1-14)", "PSetID");
                }
                else
                {
                    _pSet = value;
                }
            }
        }

        private int _priority;
        /// <summary>
        /// Field that is used to indicate the priority of each Pset in relation to all Psets loaded against that operation. 
        /// This priority determines the order in which operator is required to assemble a particular Pset.
        /// </summary>
        public int Priority
        {
            get { return _priority; }
            set
            {
                if (value < 0 || value > 1000)
                {
                    throw new ArgumentException("Argument out of range (0-1000)", "Priority");
                }
                else
                {
                    _priority = value;
                }
            }
        }

        /// <param name="pSetID">Passage operation number</param>
        public FenrivioRoutePSet(String routeID, String pSetID, int priority)
        {
            this.RouteID = routeID;
            this.PSetID = pSetID;
            this.Priority = priority;
        }

        public FenrivioRoutePSet()
        {

        }
    }
}
