/*
 * Tree node that carries a selection hint for its children and a flag recording whether it has
 * been expanded.
 */
using System.Windows.Forms;

namespace BackupQuicker
{
	internal class RichTreeNode : TreeNode
	{
		public enum eChildStatus
		{
			Child_None,
			Child_No_Selected,
			Child_PerhapsHas_Selected
		}

		public RichTreeNode.eChildStatus ChildStatus;

		public bool hasBeenExpended;

		public RichTreeNode(string text, int image_index) : base(text, image_index, image_index)
		{
		}
	}
}
