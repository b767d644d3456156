using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace BackupQuicker.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(BackupQuicker.Properties.Resources.resourceMan, null))
				{
					ResourceManager resourceManager = new ResourceManager("BackupQuicker.Properties.Resources", typeof(BackupQuicker.Properties.Resources).Assembly);
					BackupQuicker.Properties.Resources.resourceMan = resourceManager;
				}
				return BackupQuicker.Properties.Resources.resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return BackupQuicker.Properties.Resources.resourceCulture;
			}
			set
			{
				BackupQuicker.Properties.Resources.resourceCulture = value;
			}
		}
	}
}
