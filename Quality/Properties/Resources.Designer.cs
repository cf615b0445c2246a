namespace Quality.Properties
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
				if (Quality.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("Quality.Properties.Resources", typeof(Quality.Properties.Resources).Assembly);
					Quality.Properties.Resources.resourceMan = resourceManager;
				}
				return Quality.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return Quality.Properties.Resources.resourceCulture;
			}
			set
			{
				Quality.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap Add
		{
			get
			{
				object obj = Quality.Properties.Resources.ResourceManager.GetObject("Add", Quality.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = Quality.Properties.Resources.ResourceManager.GetObject("close", Quality.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap edit
		{
			get
			{
				object obj = Quality.Properties.Resources.ResourceManager.GetObject("edit", Quality.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 打开
		{
			get
			{
				object obj = Quality.Properties.Resources.ResourceManager.GetObject("打开", Quality.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 审核
		{
			get
			{
				object obj = Quality.Properties.Resources.ResourceManager.GetObject("审核", Quality.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap 重做
		{
			get
			{
				object obj = Quality.Properties.Resources.ResourceManager.GetObject("重做", Quality.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
