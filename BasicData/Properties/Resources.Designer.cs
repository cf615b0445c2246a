namespace BasicData.Properties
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
				if (BasicData.Properties.Resources.resourceMan == null)
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("BasicData.Properties.Resources", typeof(BasicData.Properties.Resources).Assembly);
					BasicData.Properties.Resources.resourceMan = resourceManager;
				}
				return BasicData.Properties.Resources.resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return BasicData.Properties.Resources.resourceCulture;
			}
			set
			{
				BasicData.Properties.Resources.resourceCulture = value;
			}
		}

		internal static global::System.Drawing.Bitmap _0
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("0", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Add
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("Add", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap btnPrint
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("btnPrint", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap close
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("close", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap del
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("del", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap edit
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("edit", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap Play
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("Play", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap png_0094
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("png-0094", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}

		internal static global::System.Drawing.Bitmap post
		{
			get
			{
				object obj = BasicData.Properties.Resources.ResourceManager.GetObject("post", BasicData.Properties.Resources.resourceCulture);
				return (global::System.Drawing.Bitmap)obj;
			}
		}
	}
}
