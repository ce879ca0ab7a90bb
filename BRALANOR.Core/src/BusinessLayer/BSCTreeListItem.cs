/*
 * Builds the nodes of a three-level tree made of one root scorecard, its perspectives and their
 * KPIs, with every display value kept as a string. A node points at its parent only through
 * matching string IDs. The constructor derives those IDs from integer keys so that the links line
 * up. For perspective 3, the perspective node gets ID "perspective3" and ParentID "0", which is
 * the root's ID. A KPI created with parentID 3 then gets ParentID "perspective3".
 */
using System;

namespace BRALANOR.Core.BusinessLayer
{
    public class BSCTreeListItem
    {
        #region Properties
        private string _ID;
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _OrigID;
        public int OrigID
        {
            get { return _OrigID; }
            set { _OrigID = value; }
        }
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _ItemType;
        public string ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
        private string _Weight;
        public string Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        private string _ParentID;
        public string ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        private string _Persp;
        public string Persp
        {
            get { return _Persp; }
            set { _Persp = value; }
        }
        private string _Progress;
        public string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }
        private string _Performance;
        public string Performance
        {
            get { return _Performance; }
            set { _Performance = value; }
        }
        private string _Current;
        public string Current
        {
            get { return _Current; }
            set { _Current = value; }
        }
        private string _Start;
        public string Start
        {
            get { return _Start; }
            set { _Start = value; }
        }
        private string _Target;
        public string Target
        {
            get { return _Target; }
            set { _Target = value; }
        }
        private string _Min;
        public string Min
        {
            get { return _Min; }
            set { _Min = value; }
        }
        private string _Max;
        public string Max
        {
            get { return _Max; }
            set { _Max = value; }
        }

        /// <summary>
        /// Leaves every string property null, not empty, and OrigID at 0.
        /// </summary>
        public BSCTreeListItem() { }
        /// <summary>
        /// itemType is compared case-sensitively with exact strings, and any other value, null
        /// included, builds the root node. Progress, Performance, Current, Start, Target and
        /// Min/Max are never set here.
        /// </summary>
        public BSCTreeListItem(int id, string name, string itemType, int? weight, int parentID)
        {
            switch (itemType)
            {
                case "KPI":
                    ID = id.ToString();
                    OrigID = id;
                    Name = name;
                    Persp = "";
                    // The prefix must match the one used for perspective IDs, or the KPI has no
                    // parent in the tree.
                    ParentID = "perspective" + parentID.ToString();
                    // A null weight becomes an empty string, and a weight of 5 becomes "5".
                    Weight = weight.HasValue ? weight.ToString() : "";
                    break;
                case "Perspective":
                    // Without the prefix, perspective 7 and KPI 7 would both have ID "7".
                    ID = "perspective" + id.ToString();
                    OrigID = id;
                    Name = name;
                    Persp = "";
                    // "0" is the ID the default case gives the root node.
                    ParentID = "0";
                    Weight = weight.HasValue ? weight.ToString() : "";
                    break;
                // All arguments are ignored here, so OrigID keeps its default of 0 and the name is
                // fixed.
                default:
                    ID = "0";
                    Name = "Balance Scorecard";
                    Persp = "";
                    ParentID = "";
                    Weight = "";
                    break;
            }
        }
        #endregion
    }
}
