/*
 * Runs a find-node visitor over the given nodes with a predicate that compares a named field
 * against a value, and returns the visitor's MatchedNode.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes.Operations;
using System.Runtime.InteropServices;

namespace DevExpress.XtraTreeList.Nodes.Operations {
    [ComVisible(true)]
    public partial class TreeListOperationFindNodeByFieldValue : TreeListOperationFindNode {
        #region Old methods
        /// <summary>
        /// Use the TreeListNode.this[fieldName] instead.
        /// </summary>
        [Obsolete("Use the TreeListNode.this[fieldName] instead.")]
        public static TreeListNode FindNodeByFieldValue(TreeListNodes nodes, string fieldName, object val) {
            TreeListOperationFindNode visitor = new TreeListOperationFindNodeByFieldValue(delegate(TreeListNode node) {
                object nFieldValue = node[fieldName];
                // When TreeListData.IsNull reports val as null, a match needs the field value to
                // be the same reference. Otherwise val.Equals decides, so val's type sets the
                // comparison rules.
                if (TreeListData.IsNull(val))
                    return val == nFieldValue;
                return val.Equals(nFieldValue);
            }, nodes);
            visitor.Execute();
            return visitor.MatchedNode;
        }
        #endregion Old methods
    }
}
