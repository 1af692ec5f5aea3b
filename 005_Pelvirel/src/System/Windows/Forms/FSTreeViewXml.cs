/*
 * Turns TreeView nodes into FSTreeViewXml records, either as a nested tree with read-only flags or
 * as a flat list, and compares those records by Name. RecursiveGet mirrors the node hierarchy in
 * Children, and the two GetPlatteLijst overloads flatten either TreeNodes or an already built
 * record tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public class FSTreeViewXml : ControlIdentifierBase
    {
        public FSTreeViewXml() : base()
        {
        }
    }

    /// <summary>
    /// Two records are equal when both are non-null and their Names match by string.Equals. Two
    /// nulls count as not equal.
    /// </summary>
    public class FSTreeViewXmlComparer : IEqualityComparer<ControlIdentifierBase>
    {
        public bool Equals(ControlIdentifierBase x, ControlIdentifierBase y)
        {
            if (x == null || y == null)
                return false;

            return x.Name.Equals(y.Name);
        }

        public int GetHashCode(ControlIdentifierBase obj)
        {
            if (obj.Name == null)
                return base.GetHashCode();
            return obj.Name.GetHashCode();
        }
    }

    public static class FSTreeViewXmlHelpers
    {
        /// <summary>
        /// ReadOnly is true when the node's name appears in readonlynodes, and children are nested
        /// through the same call.
        /// </summary>
        public static List<FSTreeViewXml> RecursiveGet(TreeNodeCollection treeNodeCollection, HashSet<string> readonlynodes)
        {
            var list = new List<FSTreeViewXml>();
            foreach (TreeNode item in treeNodeCollection)
            {
                var FSTreeViewXml = new FSTreeViewXml()
                {
                    Name = TreeNodeHelpers.GetName(item),
                    Text = item.Text

                };
                FSTreeViewXml.ReadOnly = readonlynodes.Contains(FSTreeViewXml.Name);
                list.Add(FSTreeViewXml);
                if (item.Nodes.Count > 0)
                {
                    FSTreeViewXml.Children.AddRange(RecursiveGet(item.Nodes, readonlynodes));
                }
            }
            return list;
        }
        /// <summary>
        /// Parents come before their descendants. Example: A with children B and C(D) gives A, B,
        /// C, D. No ReadOnly flag is set here.
        /// </summary>
        public static List<FSTreeViewXml> GetPlatteLijst(TreeNodeCollection treeNodeCollection)
        {
            var list = new List<FSTreeViewXml>();
            foreach (TreeNode item in treeNodeCollection)
            {
                var FSTreeViewXml = new FSTreeViewXml()
                {
                    Name = TreeNodeHelpers.GetName(item),
                    Text = item.Text
                };
                list.Add(FSTreeViewXml);
                if (item.Nodes.Count > 0)
                {
                    list.AddRange(GetPlatteLijst(item.Nodes));
                }
            }
            return list;
        }

        /// <summary>
        /// Same pre-order for an existing record tree; each record keeps its own Children list.
        /// </summary>
        public static IEnumerable<FSTreeViewXml> GetPlatteLijst(IEnumerable<FSTreeViewXml> fSTreeViewXmlList)
        {
            var list = new List<FSTreeViewXml>();
            foreach (var item in fSTreeViewXmlList)
            {
                if (item.Children.Count > 0)
                {
                    list.Add(item);
                    list.AddRange(GetPlatteLijst(item.Children.Cast<FSTreeViewXml>()));
                }
                else list.Add(item);
            }
            return list;
        }
    }
}
