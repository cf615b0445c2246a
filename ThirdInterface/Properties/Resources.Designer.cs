namespace ThirdInterface.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (ThirdInterface.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("ThirdInterface.Properties.Resources", typeof(ThirdInterface.Properties.Resources).Assembly);
					ThirdInterface.Properties.Resources.resourceMan = resourceManager;
				}
				return ThirdInterface.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return ThirdInterface.Properties.Resources.resourceCulture;
			}
			set
			{
				ThirdInterface.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = ThirdInterface.Properties.Resources.ResourceManager.GetObject("close", ThirdInterface.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap post
		{
			get
			{
				object obj = ThirdInterface.Properties.Resources.ResourceManager.GetObject("post", ThirdInterface.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打开
		{
			get
			{
				object obj = ThirdInterface.Properties.Resources.ResourceManager.GetObject("打开", ThirdInterface.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
