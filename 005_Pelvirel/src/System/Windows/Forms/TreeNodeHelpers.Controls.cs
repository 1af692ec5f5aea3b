/*
 * Static lookups over a TreeView node hierarchy: find a node by Name, by Tag text, by Tag
 * reference, or by either identifier, and derive a key string for a node. Every search walks
 * depth-first in pre-order, testing each node before its children, and stops at the first match.
 * Name and Tag text comparisons ignore case by comparing ToUpper results.
 */
using System;
using System.Windows.Forms;

namespace System.Windows.Forms
{
    public static class TreeNodeHelpers
    {

        #region GetTreeNodeByName
        /// <summary>
        /// name must not be null. A node named "Root" matches "ROOT".
        /// </summary>
        public static TreeNode GetTreeNodeByName(TreeNodeCollection collection, string name)
        {
            TreeNode result = null;
            foreach (TreeNode treeNode in collection)
            {
                if (treeNode.Name.ToUpper() == name.ToUpper())
                {
                    result = treeNode;
                    break;
                }

                // When the subtree holds no match, result comes back null and the loop moves on to
                // the next sibling.
                if (treeNode.Nodes.Count > 0)
                {
                    result = TreeNodeHelpers.GetTreeNodeByName(treeNode.Nodes, name);
                    if (result != null)
                        break;
                }
            }

            return result;
        }
        #endregion

        #region GetTreeNodeByIdentifier
        /// <summary>
        /// The whole tree is searched by Tag text before any Name is checked. So a deep node whose
        /// Tag is "X" wins over a root node whose Name is "X".
        /// </summary>
        public static TreeNode GetTreeNodeByIdentifier(TreeNodeCollection collection, string identifier)
        {
            TreeNode res = TreeNodeHelpers.GetTreeNodeByTag(collection, identifier);
            if (res == null)
            {
                res = TreeNodeHelpers.GetTreeNodeByName(collection, identifier);
            }

            return res;
        }
        #endregion

        #region GetTreeNodeByTag
        public static TreeNode GetTreeNodeByTag(TreeNodeCollection collection, string tag)
        {
            TreeNode result = null;
            foreach (TreeNode treeNode in collection)
            {
                // Tag is compared through ToString, so a non-string tag matches when its text
                // does.
                if (treeNode.Tag != null && treeNode.Tag.ToString().ToUpper() == tag.ToUpper())
                {
                    result = treeNode;
                    break;
                }

                if (treeNode.Nodes.Count > 0)
                {
                    result = TreeNodeHelpers.GetTreeNodeByTag(treeNode.Nodes, tag);
                    if (result != null)
                        break;
                }
            }

            return result;
        }
        #endregion

        #region GetTreeNodeByTagObject
        /// <summary>
        /// Uses reference equality on object, so an equal but separate string or boxed value does
        /// not match, and a null tag never matches.
        /// </summary>
        public static TreeNode GetTreeNodeByTagObject(TreeNodeCollection collection, object tag)
        {
            TreeNode result = null;
            foreach (TreeNode treeNode in collection)
            {
                if (treeNode.Tag != null && treeNode.Tag == tag)
                {
                    result = treeNode;
                    break;
                }

                if (treeNode.Nodes.Count > 0)
                {
                    result = TreeNodeHelpers.GetTreeNodeByTagObject(treeNode.Nodes, tag);
                    if (result != null)
                        break;
                }
            }

            return result;
        }
        #endregion

        #region GetName
        /// <summary>
        /// Priority order: the Tag of an IComplexTreeNodeTag, then a non-empty Name, then a
        /// non-empty string Tag, then Tag.ToString(). Null is returned only when Name is empty and
        /// Tag is null. An empty string Tag falls through to ToString and returns "".
        /// </summary>
        public static string GetName(TreeNode treeNode)
        {
            string name = null;

            IComplexTreeNodeTag complexName = treeNode.Tag as IComplexTreeNodeTag;
            if (complexName != null)
                return complexName.Tag;

            if (treeNode.Name != null && !String.IsNullOrEmpty(treeNode.Name))
            {
                name = treeNode.Name;
            }
            else if (treeNode.Tag != null && treeNode.Tag is string && !String.IsNullOrEmpty((string)treeNode.Tag))
            {
                name = (string)treeNode.Tag;
            }
            else if (treeNode.Tag != null)
            {
                name = treeNode.Tag.ToString();
            }

            return name;
        }
        #endregion
    }
}
