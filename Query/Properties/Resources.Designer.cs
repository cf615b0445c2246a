namespace Query.Properties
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
				if (Query.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("Query.Properties.Resources", typeof(Query.Properties.Resources).Assembly);
					Query.Properties.Resources.resourceMan = resourceManager;
				}
				return Query.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return Query.Properties.Resources.resourceCulture;
			}
			set
			{
				Query.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = Query.Properties.Resources.ResourceManager.GetObject("close", Query.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打开
		{
			get
			{
				object obj = Query.Properties.Resources.ResourceManager.GetObject("打开", Query.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打印机
		{
			get
			{
				object obj = Query.Properties.Resources.ResourceManager.GetObject("打印机", Query.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
