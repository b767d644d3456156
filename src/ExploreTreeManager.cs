/*
 * Fills a TreeView from the file system one level ahead of what the user has expanded. It keeps
 * check marks consistent between a node, its children and its ancestors, and turns the checked
 * nodes back into relative paths. ResetTree must run first, because the other methods read
 * Nodes[0] and cut every path relative to its text. BeforeExpand loads grandchildren and sets
 * hasBeenExpended; that flag decides whether AddFileString lists a node whole or descends into its
 * children. ChildStatus, set during loading and checking, steers GetSelectedRoot and
 * GetOnlySelectedDir toward branches that may hold selections.
 */
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace BackupQuicker
{
	internal class ExploreTreeManager
	{
		public enum eDirTreeMode
		{
			Tree_File,
			Tree_Dir
		}

		private TreeView treeView;

		/// <summary>
		/// Tree_Dir shows only folders; Tree_File also lists files.
		/// </summary>
		public ExploreTreeManager.eDirTreeMode treeMode = ExploreTreeManager.eDirTreeMode.Tree_Dir;

		/// <summary>
		/// Character limit for the file list built by GetSelectedFiles.
		/// </summary>
		public int iMaxLengthFileString = 4096;

		// A name holding one of these is quoted, or the batch file would split it at the space
		// or "&", or drop the "^".
		private static readonly char[] quotedChars = new char[] { ' ', '&', '^' };

		public ExploreTreeManager(TreeView treeView, ImageList imageList)
		{
			this.treeView = treeView;
			treeView.ImageList = imageList;
		}

		/// <summary>
		/// The root node's text is the full path, so every child's FullPath is a real path. A root
		/// ending in "\", such as a drive, gets image 2, and other roots get image 0. The root's
		/// children are loaded before it is expanded so they appear at once.
		/// </summary>
		public void ResetTree(string strRoot)
		{
			this.treeView.Nodes.Clear();
			int imageIndex = 0;
			if (strRoot.EndsWith("\\"))
			{
				imageIndex = 2;
			}
			TreeNode treeNode = new RichTreeNode(strRoot, imageIndex);
			this.treeView.Nodes.Add(treeNode);
			this.AddDirectChildNodes(treeNode);
			treeNode.Expand();
		}

		/// <summary>
		/// Does nothing if the node already has children, so repeated calls never duplicate
		/// entries, and a folder that cannot be listed keeps no children. Entries whose attribute
		/// flags include System or ReadOnly are skipped. Folders get image 0; files get image 1 and
		/// are added only in Tree_File mode. Each new node copies the parent's check mark.
		/// ChildStatus becomes Child_No_Selected once any entry is found, so an empty folder keeps
		/// Child_None.
		/// </summary>
		public void AddDirectChildNodes(TreeNode tn)
		{
			if (tn.Nodes.Count <= 0)
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(tn.FullPath);
				FileSystemInfo[] fileSystemInfos;
				try
				{
					fileSystemInfos = directoryInfo.GetFileSystemInfos();
				}
				catch
				{
					return;
				}
				foreach (FileSystemInfo fileSystemInfo in fileSystemInfos)
				{
					((RichTreeNode)tn).ChildStatus = RichTreeNode.eChildStatus.Child_No_Selected;
					int imageIndex = 1;
					string attributes = fileSystemInfo.Attributes.ToString();
					if (!attributes.Contains("System") && !attributes.Contains("ReadOnly"))
					{
						if (attributes.Contains("Directory"))
						{
							imageIndex = 0;
						}
						else if (this.treeMode == ExploreTreeManager.eDirTreeMode.Tree_Dir)
						{
							continue;
						}
						TreeNode treeNode = new RichTreeNode(fileSystemInfo.Name, imageIndex);
						treeNode.Checked = tn.Checked;
						tn.Nodes.Add(treeNode);
					}
				}
			}
		}

		/// <summary>
		/// Loads the children of each visible child so they show an expand sign before they are
		/// opened. BeginUpdate and EndUpdate keep the view from redrawing once per node.
		/// </summary>
		public void BeforeExpand(TreeNode tn_current)
		{
			this.treeView.BeginUpdate();
			foreach (TreeNode tn in tn_current.Nodes)
			{
				this.AddDirectChildNodes(tn);
			}
			this.treeView.EndUpdate();
			((RichTreeNode)tn_current).hasBeenExpended = true;
		}

		/// <summary>
		/// Copies the check mark to direct children only. Checking marks every ancestor
		/// Child_PerhapsHas_Selected. Unchecking resets only this node's status and leaves
		/// ancestors marked, which is why that status only means "perhaps".
		/// </summary>
		public void AfterNodeCheck(TreeNode tn_current)
		{
			bool isChecked = tn_current.Checked;
			this.treeView.BeginUpdate();
			foreach (TreeNode child in tn_current.Nodes)
			{
				child.Checked = isChecked;
			}
			RichTreeNode richTreeNode = (RichTreeNode)tn_current;
			if (isChecked)
			{
				this.SetAncestorChildStatus(richTreeNode, RichTreeNode.eChildStatus.Child_PerhapsHas_Selected);
			}
			else if (richTreeNode.Nodes.Count > 0)
			{
				richTreeNode.ChildStatus = RichTreeNode.eChildStatus.Child_No_Selected;
			}
			this.treeView.EndUpdate();
		}

		public void SetAncestorChildStatus(RichTreeNode rtn, RichTreeNode.eChildStatus ChildStatus)
		{
			for (RichTreeNode richTreeNode = (RichTreeNode)rtn.Parent; richTreeNode != null; richTreeNode = (RichTreeNode)richTreeNode.Parent)
			{
				richTreeNode.ChildStatus = ChildStatus;
			}
		}

		/// <summary>
		/// Walks down from the root while exactly one child is checked, or is an unchecked node
		/// with children marked as perhaps selected, and returns the deepest path reached. It stops
		/// if a checked child has no children, if the node has none, or if zero or several branches
		/// qualify. E.g. if only Work under C:\Data is checked and it holds two or more entries,
		/// the result is C:\Data\Work.
		/// </summary>
		public string GetSelectedRoot()
		{
			int selectedBranches = 0;
			string selectedRoot = "";
			// Returns "" while the root is still marked as having no selection.
			if (((RichTreeNode)this.treeView.Nodes[0]).ChildStatus == RichTreeNode.eChildStatus.Child_No_Selected)
			{
				return selectedRoot;
			}
			TreeNode treeNode = this.treeView.Nodes[0];
			selectedBranches = 1;
			while (selectedBranches == 1)
			{
				selectedBranches = 0;
				selectedRoot = treeNode.FullPath;
				if (treeNode.Nodes.Count == 0)
				{
					break;
				}
				foreach (TreeNode child in treeNode.Nodes)
				{
					if (child.Checked && child.Nodes.Count == 0)
					{
						return selectedRoot;
					}
					if (child.Checked || (!child.Checked && child.Nodes.Count > 0 && ((RichTreeNode)child).ChildStatus == RichTreeNode.eChildStatus.Child_PerhapsHas_Selected))
					{
						selectedBranches++;
						if (selectedBranches == 1)
						{
							treeNode = child;
						}
					}
				}
			}
			return selectedRoot;
		}

		/// <summary>
		/// Returns the name, minus any extension, of the single direct root child that is checked
		/// or may hold a selection, e.g. "Work.v2" gives "Work"; zero or several such children give
		/// "".
		/// </summary>
		public string GetOnlySelectedDir()
		{
			int selectedCount = 0;
			string result = "";
			foreach (TreeNode treeNode in this.treeView.Nodes[0].Nodes)
			{
				if (treeNode.Checked || ((RichTreeNode)treeNode).ChildStatus == RichTreeNode.eChildStatus.Child_PerhapsHas_Selected)
				{
					selectedCount++;
					result = Path.GetFileNameWithoutExtension(treeNode.FullPath);
				}
				if (selectedCount > 1)
				{
					result = "";
					break;
				}
			}
			return result;
		}

		public bool HasSelection()
		{
			return this.HasDescendantSelected(this.treeView.Nodes[0]);
		}

		/// <summary>
		/// Depth-first search over loaded nodes that counts only descendants, not the node itself.
		/// </summary>
		public bool HasDescendantSelected(TreeNode tn_current)
		{
			foreach (TreeNode treeNode in tn_current.Nodes)
			{
				if (treeNode.Checked || this.HasDescendantSelected(treeNode))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The builder's maximum capacity is iMaxLengthFileString, so a longer list makes
		/// StringBuilder throw ArgumentOutOfRangeException; the ref overload returns false instead.
		/// </summary>
		public string GetSelectedFiles()
		{
			StringBuilder sb = new StringBuilder(128, this.iMaxLengthFileString);
			this.AddFileString(this.treeView.Nodes[0], sb);
			return sb.ToString();
		}

		/// <summary>
		/// Returns false without reading the tree when strResult is null; otherwise its old value
		/// is replaced. Listing stops after the first node that pushes the text past the limit, and
		/// the 256 extra characters of capacity leave room for that last entry.
		/// </summary>
		public bool GetSelectedFiles(ref string strResult)
		{
			bool result;
			if (strResult == null)
			{
				result = false;
			}
			else
			{
				StringBuilder sb = new StringBuilder(256, this.iMaxLengthFileString + 256);
				result = this.AddFileString(this.treeView.Nodes[0], sb, this.iMaxLengthFileString);
				strResult = sb.ToString();
			}
			return result;
		}

		/// <summary>
		/// Paths are made relative by cutting the root text and one separator: root C:\Data and
		/// node C:\Data\Work\a b.txt give "Work\a b.txt", quoted because of the space. A node that
		/// was never expanded is listed whole if it is checked. An expanded folder is listed with a
		/// trailing "\" only in Tree_Dir mode, the root as ".\", and its children are always
		/// visited.
		/// </summary>
		protected void AddFileString(TreeNode tn_current, StringBuilder sb)
		{
			string rootText = this.treeView.Nodes[0].Text;
			string path = tn_current.FullPath;
			if (!((RichTreeNode)tn_current).hasBeenExpended)
			{
				if (tn_current.Checked)
				{
					sb.Append(" ");
					path = path.Substring(rootText.Length + 1);
					if (path.IndexOfAny(ExploreTreeManager.quotedChars) >= 0)
					{
						sb.Append("\"" + path + "\"");
					}
					else
					{
						sb.Append(path);
					}
				}
			}
			else
			{
				if (tn_current.Checked && this.treeMode == ExploreTreeManager.eDirTreeMode.Tree_Dir)
				{
					sb.Append(" ");
					if (tn_current.Equals(this.treeView.Nodes[0]))
					{
						path = ".\\";
					}
					else
					{
						path = path.Substring(rootText.Length + 1) + "\\";
					}
					if (path.IndexOfAny(ExploreTreeManager.quotedChars) >= 0)
					{
						sb.Append("\"" + path + "\"");
					}
					else
					{
						sb.Append(path);
					}
				}
				foreach (TreeNode tn in tn_current.Nodes)
				{
					this.AddFileString(tn, sb);
				}
			}
		}

		/// <summary>
		/// Builds the same list as the other overload, but checks the total length after each node
		/// and returns false once it passes iMaxLength, which also ends every caller's loop.
		/// </summary>
		public bool AddFileString(TreeNode tn_current, StringBuilder sb, int iMaxLength)
		{
			string rootText = this.treeView.Nodes[0].Text;
			string path = tn_current.FullPath;
			if (!((RichTreeNode)tn_current).hasBeenExpended)
			{
				if (tn_current.Checked)
				{
					sb.Append(" ");
					path = path.Substring(rootText.Length + 1);
					if (path.IndexOfAny(ExploreTreeManager.quotedChars) >= 0)
					{
						sb.Append("\"" + path + "\"");
					}
					else
					{
						sb.Append(path);
					}
				}
			}
			else
			{
				if (tn_current.Checked && this.treeMode == ExploreTreeManager.eDirTreeMode.Tree_Dir)
				{
					sb.Append(" ");
					if (tn_current.Equals(this.treeView.Nodes[0]))
					{
						path = ".\\";
					}
					else
					{
						path = path.Substring(rootText.Length + 1) + "\\";
					}
					if (path.IndexOfAny(ExploreTreeManager.quotedChars) >= 0)
					{
						sb.Append("\"" + path + "\"");
					}
					else
					{
						sb.Append(path);
					}
				}
				foreach (TreeNode tn in tn_current.Nodes)
				{
					if (!this.AddFileString(tn, sb, iMaxLength))
					{
						return false;
					}
				}
			}
			if (sb.Length > iMaxLength)
			{
				return false;
			}
			return true;
		}
	}
}
