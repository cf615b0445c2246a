namespace WareHouse.Properties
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
				if (WareHouse.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("WareHouse.Properties.Resources", typeof(WareHouse.Properties.Resources).Assembly);
					WareHouse.Properties.Resources.resourceMan = resourceManager;
				}
				return WareHouse.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return WareHouse.Properties.Resources.resourceCulture;
			}
			set
			{
				WareHouse.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = WareHouse.Properties.Resources.ResourceManager.GetObject("close", WareHouse.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap save
		{
			get
			{
				object obj = WareHouse.Properties.Resources.ResourceManager.GetObject("save", WareHouse.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打开
		{
			get
			{
				object obj = WareHouse.Properties.Resources.ResourceManager.GetObject("打开", WareHouse.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
