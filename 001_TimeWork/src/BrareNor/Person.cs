/*
 * Defines plain data holders for people, paging, records and face photos, plus small string-backed
 * option classes. Person fixes its id and name at construction and leaves everything else
 * settable. Each option class has a private constructor, so its instances come only from its
 * static properties. Each of those properties returns a new object on every read. None of these
 * classes overrides equality, so two reads of the same option are different references; compare
 * their Value strings instead.
 */
using System;

namespace BrareNor
{
	public class Person
	{
		/// <summary>
		/// The int id is stored as its string form, so 42 becomes "42". Both id and name are
		/// get-only, which means this constructor is the only place they are set.
		/// </summary>
		public Person (int id, string name)
		{
			this.id = id.ToString ();
			this.name = name;
		}

		public string id
		{
			get ;
		}

		public string name
		{
			get ;
		}

		public string idcardNum
		{
			get ;
			set ;
		}

        public string iDNumber
        {
            get;
            set;
        }

        /// <summary>
        /// The four permission values are nullable but start at 1. A new Person therefore has 1 in
        /// each of them, and null appears only if someone assigns it.
        /// </summary>
        public int? facePermission
		{
			get ;
			set ;
		} = 1;

		public int? idCardPermission
		{
			get ;
			set ;
		} = 1;

		public int? faceAndCardPermission
		{
			get ;
			set ;
		} = 1;

		public int? iDPermission
		{
			get;
			set;
		} = 1;

		public string tag
		{
			get ;
			set ;
		}

		public string phone
		{
			get ;
			set ;
		}

		public string createTime
		{
			get ;
			set ;
		}

		public string password
		{
			get ;
			set ;
		}
	}

	/// <summary>
	/// Nothing links these four numbers; no rule between Index, Size, Length and Total is enforced
	/// here.
	/// </summary>
	public class PageInfo
	{
		public int Index
		{
			get ;
			set ;
		}

		public int Length
		{
			get ;
			set ;
		}

		public int Size
		{
			get ;
			set ;
		}

		public int Total
		{
			get ;
			set ;
		}
	}

	/// <summary>
	/// Every member is a settable auto-property. Codes such as Type, State and RecType are bare
	/// ints with no enumeration behind them here.
	/// </summary>
	public class Record
	{
		public int AliveType
		{
			get ;
			set ;
		}

		public string Id
		{
			get ;
			set ;
		}

		public string IdcardNum
		{
			get ;
			set ;
		}

		public int IdentifyType
		{
			get ;
			set ;
		}

		public bool IsImgDeleted
		{
			get ;
			set ;
		}

		public bool IsPass
		{
			get ;
			set ;
		}

		public int Model
		{
			get ;
			set ;
		}

		public string Name
		{
			get ;
			set ;
		}

		public int PassTimeType
		{
			get ;
			set ;
		}

		public string Path
		{
			get ;
			set ;
		}

		public int PermissionTimeType
		{
			get ;
			set ;
		}

		public string PersonId
		{
			get ;
			set ;
		}

		public int RecModeType
		{
			get ;
			set ;
		}

		public int RecType
		{
			get ;
			set ;
		}

		public string Standard
		{
			get ;
			set ;
		}

		public int State
		{
			get ;
			set ;
		}

		public string TempUnit
		{
			get ;
			set ;
		}

		public string Temperature
		{
			get ;
			set ;
		}

		public int TemperatureState
		{
			get ;
			set ;
		}

		public long Time
		{
			get ;
			set ;
		}

		public int Type
		{
			get ;
			set ;
		}
	}

	public class LanguageType
	{
		public string Value
		{
			get ;
			private set ;
		}

		public static LanguageType English
		{
			get
			{
				// English.Value is "en" and Farsi.Value is "fa"; no other language can be created
				// from outside the class.
				return new LanguageType ("en");
			}
		}

		public static LanguageType Farsi
		{
			get
			{
				return new LanguageType ("fa");
			}
		}

		private LanguageType (string value)
		{
			Value = value;
		}
	}

	public class BrareNorTimeZone
	{
		public string Value
		{
			get ;
			private set ;
		}

		/// <summary>
		/// Tehran is the only time zone this class can produce.
		/// </summary>
		public static BrareNorTimeZone Tehran
		{
			get
			{
				return new BrareNorTimeZone ("Tehran");
			}
		}

		private BrareNorTimeZone (string value)
		{
			Value = value;
		}
	}

	public class Orientation
	{
		public string Value
		{
			get ;
			private set ;
		}

		public static Orientation Landscape
		{
			get
			{
				return new Orientation ("Landscape");
			}
		}

		public static Orientation Portrait
		{
			get
			{
				return new Orientation ("Portrait");
			}
		}

		private Orientation (string value)
		{
			Value = value;
		}
	}

	public class RecognitionModel
	{
		public string Value
		{
			get ;
			private set ;
		}

		/// <summary>
		/// The member names do not match the stored strings. All_Type gives "Face+Card" and
		/// Face_Card_Comparison gives "Face_Card_Compare", so use Value rather than the member
		/// name.
		/// </summary>
		public static RecognitionModel All_Type
		{
			get
			{
				return new RecognitionModel ("Face+Card");
			}
		}

		public static RecognitionModel Face
		{
			get
			{
				return new RecognitionModel ("Face");
			}
		}

		public static RecognitionModel Face_Card_double_authentication
		{
			get
			{
				return new RecognitionModel ("Face_Card");
			}
		}

		public static RecognitionModel Face_Card_Comparison
		{
			get
			{
				return new RecognitionModel ("Face_Card_Compare");
			}
		}

		public static RecognitionModel Card
		{
			get
			{
				return new RecognitionModel ("Card");
			}
		}

		private RecognitionModel (string value)
		{
			Value = value;
		}
	}

	public class PersonEvent
	{
		/// <summary>
		/// Both arrays stay null until they are assigned.
		/// </summary>
		public int[] effective
		{
			get ;
			set ;
		}

		public int[] invalid
		{
			get ;
			set ;
		}
	}

	public class PhotoFace
	{
		public string faceId
		{
			get ;
			set ;
		}

		public string feature
		{
			get ;
			set ;
		}

		public string SDKVersion
		{
			get ;
			set ;
		}

		/// <summary>
		/// This id is an int, while personId is a string like Person.id.
		/// </summary>
		public int id
		{
			get ;
			set ;
		}

		public string imgPath
		{
			get ;
			set ;
		}

		public string personId
		{
			get ;
			set ;
		}
	}
}
