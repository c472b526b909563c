namespace ObtaTix.My.Resources
{
	[global::System.Runtime.CompilerServices.CompilerGenerated]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	[global::Microsoft.VisualBasic.HideModuleName]
	internal static class Resources
	{
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				global::System.Resources.ResourceManager temp = ObtaTix.My.Resources.Resources.resourceMan;
				if (ReferenceEquals(temp, null))
				{
					temp = new global::System.Resources.ResourceManager("ObtaTix.Resources", typeof(Resources).Assembly);
					ObtaTix.My.Resources.Resources.resourceMan = temp;
				}
				return temp;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return ObtaTix.My.Resources.Resources.resourceCulture;
			}
			set
			{
				ObtaTix.My.Resources.Resources.resourceCulture = value;
			}
		}
		
		internal static global::System.Drawing.Bitmap Code39
		{
			get
			{
				return ((global::System.Drawing.Bitmap)global::ObtaTix.My.Resources.Resources.ResourceManager.GetObject("Code39", ObtaTix.My.Resources.Resources.resourceCulture));
			}
		}
		
		internal static global::System.Drawing.Bitmap Export
		{
			get
			{
				return ((global::System.Drawing.Bitmap)global::ObtaTix.My.Resources.Resources.ResourceManager.GetObject("Export", ObtaTix.My.Resources.Resources.resourceCulture));
			}
		}
		
		internal static global::System.Drawing.Bitmap Loading
		{
			get
			{
				return ((global::System.Drawing.Bitmap)global::ObtaTix.My.Resources.Resources.ResourceManager.GetObject("Loading", ObtaTix.My.Resources.Resources.resourceCulture));
			}
		}
	}
}
