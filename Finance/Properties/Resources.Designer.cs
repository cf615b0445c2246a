namespace Finance.Properties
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
				if (Finance.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("Finance.Properties.Resources", typeof(Finance.Properties.Resources).Assembly);
					Finance.Properties.Resources.resourceMan = resourceManager;
				}
				return Finance.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return Finance.Properties.Resources.resourceCulture;
			}
			set
			{
				Finance.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap Add
		{
			get
			{
				object obj = Finance.Properties.Resources.ResourceManager.GetObject("Add", Finance.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = Finance.Properties.Resources.ResourceManager.GetObject("close", Finance.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 审核
		{
			get
			{
				object obj = Finance.Properties.Resources.ResourceManager.GetObject("审核", Finance.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打印机
		{
			get
			{
				object obj = Finance.Properties.Resources.ResourceManager.GetObject("打印机", Finance.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打开
		{
			get
			{
				object obj = Finance.Properties.Resources.ResourceManager.GetObject("打开", Finance.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 重做
		{
			get
			{
				object obj = Finance.Properties.Resources.ResourceManager.GetObject("重做", Finance.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
