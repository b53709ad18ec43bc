/*
 * Tree view that builds its nodes from the rows behind a BindingSource, nesting each row under the
 * row whose code is the longest prefix of its own. SetTreeByCodeLength copies the rows into a
 * snapshot on the UI thread. A BackgroundWorker then builds a detached tree from it one code
 * length at a time, and the completion handler moves that tree's top nodes into the control. The
 * currentWorker field ties each completion to the latest load, so a late older result is dropped.
 * SetGroupTree collects the distinct values of a group column and sets a row filter on the
 * source's view for each.
 */
using System;
using System.Windows.Forms;
using SELRIVAN.Commons.BrilaNor.Common;
using System.ComponentModel;
using System.Collections;
using System.Data;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    public class SELRIVANTreeView : System.Windows.Forms.TreeView
    {
        #region Private Property

        /// <summary>
        /// Keys of the Hashtable that carries the arguments to the worker and the built tree back
        /// from it.
        /// </summary>
        private string TABLE_FIELD = "Table";
        private string MAXLENGTH_FIELD = "MaxLength";
        private string VALUE_FIELD = "Value";
        private string TEXT_FIELD = "Text";
        private string TREENODE_FIELD = "TreeNode";

        /// <summary>
        /// Worker started by the latest tree load; results from older workers are ignored.
        /// </summary>
        private BackgroundWorker currentWorker;

        #endregion

        #region Method

        /// <summary>
        /// Works on the DataView behind the source's current row, so nothing further happens when
        /// the source is not a BindingSource or has no current row; the nodes are cleared either
        /// way.
        /// </summary>
        public void SetGroupTree(object dataObject, string valueField, string textField, string groupField)
        {
            this.Nodes.Clear();

            if (dataObject is BindingSource)
            {
                BindingSource bindingSource = (BindingSource)dataObject;
                DataRowView dataRowView = (DataRowView)bindingSource.Current;

                if (dataRowView != null)
                {
                    DataView dataView = dataRowView.DataView;

                    //Get Group
                    ArrayList groups = new ArrayList();
                    DataRow dataRow;
                    string group;
                    foreach (DataRowView drv in dataView)
                    {
                        dataRow = drv.Row;

                        if (dataRow[groupField] != DBNull.Value)
                        {
                            group = Convert.ToString(dataRow[groupField]);

                            if (!groups.Contains(group))
                            {
                                groups.Add(group);
                            }
                        }
                    }

                    //Set Filter
                    foreach (string s in groups)
                    {
                        // Doubling single quotes keeps a value such as it's from ending the string
                        // literal in the filter expression.
                        dataView.RowFilter = groupField + " = '" + s.Replace("'", "''") + "'";
                    }
                }
            }
        }


        /// <summary>
        /// Returns at once; the nodes appear later through worker_RunWorkerCompleted, and only when
        /// the source is a BindingSource with a current row.
        /// </summary>
        public void SetTreeByCodeLength(object dataObject, string valueField, string textField)
        {
            this.Nodes.Clear();
            // Cleared before the checks, so a load still running from an earlier call is dropped
            // when it finishes, even if this call starts no worker.
            currentWorker = null;

            if (dataObject is BindingSource)
            {
                BindingSource bindingSource = (BindingSource)dataObject;
                DataRowView dataRowView = (DataRowView)bindingSource.Current;

                if (dataRowView != null)
                {
                    //Set Tree
                    DataTable newTable = dataRowView.Row.Table.Clone();

                    int maxLength = 0;
                    for (int i = 0; i < bindingSource.Count; i++)
                    {
                        DataRowView drv = (DataRowView)bindingSource[i];
                        // Rows are copied into a clone of the table's schema so the worker reads
                        // its own copy rather than the bound rows; only the rows the binding
                        // source lists, after its filter, are taken.
                        newTable.ImportRow(drv.Row);

                        // The longest code sets how many levels the worker walks: codes 1, 11 and
                        // 112 give 3.
                        if (drv.Row[valueField] != DBNull.Value)
                        {
                            string tempValue = Convert.ToString(drv.Row[valueField]);
                            //Get Max Length
                            if (maxLength < tempValue.Length)
                            {
                                maxLength = tempValue.Length;
                            }
                        }
                    }

                    BackgroundWorker backgroundWorker = new BackgroundWorker();
                    currentWorker = backgroundWorker;
                    backgroundWorker.DoWork += new DoWorkEventHandler(worker_DoWork);
                    backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

                    //Set Background thread
                    Hashtable hash = new Hashtable();
                    hash[TABLE_FIELD] = newTable;
                    hash[MAXLENGTH_FIELD] = maxLength;
                    hash[VALUE_FIELD] = valueField;
                    hash[TEXT_FIELD] = textField;
                    backgroundWorker.RunWorkerAsync(hash);
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and touches only the snapshot and a detached root node. Levels
        /// go from length 1 upwards, so shorter codes are already in the tree before longer ones
        /// look for them. An exception leaves Result unset, and the completion handler then adds
        /// nothing.
        /// </summary>
        private void worker_DoWork(Object sender, DoWorkEventArgs e)
        {
            try
            {
                Hashtable hash = (Hashtable)e.Argument;
                DataTable newTable = (DataTable)hash[TABLE_FIELD];
                int maxLength = (int)hash[MAXLENGTH_FIELD];
                string valueField = (string)hash[VALUE_FIELD];
                string textField = (string)hash[TEXT_FIELD];

                System.Windows.Forms.TreeNode tempNode = new System.Windows.Forms.TreeNode();
                for (int i = 1; i <= maxLength; i++)
                {
                    tempNode = this.SetTreeByCodeLength(tempNode, newTable, i, valueField, textField);
                }

                hash[TREENODE_FIELD] = tempNode;
                e.Result = hash;
            }
            catch
            {
            }
        }

        private void worker_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (sender != currentWorker)
                {
                    return;
                }
                Hashtable hash = (Hashtable)e.Result;
                if (hash != null && hash.Contains(TREENODE_FIELD))
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    MethodInvoker methodInvoker = new MethodInvoker(
                    delegate
                    {
                        TreeNode nodes = (TreeNode)hash[TREENODE_FIELD];

                        if (nodes != null)
                        {
                            foreach (TreeNode tn in nodes.Nodes)
                            {
                                this.Nodes.Add(tn);
                            }
                        }
                    });

                    // Invoke needs a created handle, so nodes are added only while the control
                    // sits on a form whose handle exists and neither is disposed; otherwise the
                    // built tree is discarded.
                    Form form = this.FindForm();
                    if (form != null && form.IsHandleCreated && !form.IsDisposed && !this.IsDisposed)
                    {
                        this.Invoke(methodInvoker);
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds each row whose code has exactly len characters and whose value and text are not
        /// DBNull. The row goes under the node named by its longest prefix, trying the full code
        /// first. With nodes 1 and 11 present, 112 goes under 11, 13 goes under 1, and 25 with no 2
        /// goes to the top. A repeated code goes under its first occurrence.
        /// </summary>
        private System.Windows.Forms.TreeNode SetTreeByCodeLength(System.Windows.Forms.TreeNode tempNode, System.Data.DataTable table, int len, string valueField, string textField)
        {
            foreach (DataRow dr in table.Rows)
            {
                if (dr[valueField] != DBNull.Value && dr[textField] != DBNull.Value)
                {
                    string value = Convert.ToString(dr[valueField]);
                    if (value.Length == len)
                    {
                        string text = Convert.ToString(dr[textField]);

                        TreeNode parentNode = null;
                        for (int i = len; i > 0; i--)
                        {
                            string parentValue = value.Substring(0, i);
                            parentNode = GetNodeByName(tempNode.Nodes, parentValue);

                            if (parentNode != null)
                            {
                                break;
                            }
                        }

                        TreeNode childNode = new TreeNode();
                        childNode.Name = value;
                        childNode.Text = text;
                        childNode.ToolTipText = text;

                        if (parentNode != null)
                        {
                            parentNode.Nodes.Add(childNode);
                        }
                        else
                        {
                            tempNode.Nodes.Add(childNode);
                        }
                    }
                }
            }

            return tempNode;
        }

        /// <summary>
        /// Depth-first search of the whole subtree that returns the first node whose Name equals
        /// name exactly, or null.
        /// </summary>
        public TreeNode GetNodeByName(TreeNodeCollection nodes, string name)
        {
            TreeNode tempNode = null;

            foreach (TreeNode tnode in nodes)
            {
                if (tempNode != null)
                {
                    break;
                }

                if (tnode.Name == name)
                {
                    tempNode = tnode;
                }
                else if (tnode.Nodes.Count > 0)
                {
                    tempNode = this.GetNodeByName(tnode.Nodes, name);
                }
            }

            return tempNode;
        }

        #endregion 
    }
}
