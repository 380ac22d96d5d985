using System.Drawing;
using System.Globalization;
using System.Resources;

namespace CyneTra.Properties
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		static Resources()
		{
			Runtime2.Bootstrapper.Initialize();
		}

		internal Resources()
		{
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Resources.resourceMan, null))
				{
					Resources.resourceMan = new ResourceManager("CyneTra.Properties.Resources", typeof(Resources).Assembly);
				}
				return Resources.resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return Resources.resourceCulture;
			}
			set
			{
				Resources.resourceCulture = value;
			}
		}

		internal static Bitmap Asterrisk
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(321146210 ^ 321359234), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CloseWhite_10
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(1037858647 ^ 1038071713), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap comment
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(335689559 ^ -2021128936 ^ -1819675813), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap credit_card
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(unchecked(-(-792077052)) ^ 792060890), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CyneTra
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(1594392919 ^ -1175830695 ^ -421402050), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap CyneTra_64
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(321146210 ^ 321358882), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ValdaLor_64
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(unchecked(-650837870 + -1890624250) ^ 1753717952), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Error
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(-1519927499 ^ -1520140729), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ES_White_128
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(-1467999702 ^ -1467753558), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Exclamation
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(~1570079789 ^ -1570129330), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Hammer
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(unchecked(-(1031922375)) ^ -1031938929), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Hand
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(unchecked(-1471868967 + 1085819112) ^ -385967865), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap help
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(523965661 >> 2 ^ 130876645), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap info
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(321146210 ^ 321359036), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Information
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(1133891950 ^ 5993006 ^ 1137533610), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon Message3
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(1422378029 ^ 1422132777), Resources.resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap more
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(-1859007747 ^ -1858991899), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap printer32
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(394291343 ^ 394504875), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap printprev
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(-806584772 ^ -806372346), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ques
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(unchecked(1858179958 + -173540865) ^ 1684688677), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap ques2
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(~-608034380 ^ 608050199), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Question
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(488327601 ^ 945312777 ^ 625008594), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Settings_32
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(unchecked(-1561819310 - -2083032681) ^ 521328581), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Stop
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(246659580 ^ 246446948), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap terms
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(2034368737 ^ 2034352709), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap update
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(-1156518603 ^ -1156370553), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap Warning
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(unchecked(173301868 - -963232206) ^ 1136517368), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap white
		{
			get
			{
				object @object = Resources.ResourceManager.GetObject(StringTable.StringDecoder.Decode(1487593720 << 3 ^ -984300268), Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}
	}
}
