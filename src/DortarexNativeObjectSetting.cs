/*
 * Holds layout settings for a native ad's parts: banner, icon, title, description, action area and
 * action text. Each setting is a plain get/set property over a private field, with no checks. Each
 * part pairs a position, and for most parts a size, with an ObjectAnchor. Its *Vector getter turns
 * that anchor into a normalized Vector2 by looking up the enum's name in the table that MainAnchor
 * builds. The class creates and draws nothing; it only stores values, plus a font, a Transform and
 * a DortarexNativeAd, for other code to read.
 */
using UnityEngine;
using System.Collections.Generic;

public class DortarexNativeObjectSetting {


	/// <summary>
	/// Shared by the title, description and action text, which have font sizes but no font of their
	/// own.
	/// </summary>
	private Font font;

	private Transform transForm;

	private DortarexNativeAd nativeAd;

	private Vector2 bannerSize;

	private Vector2 bannerPosition;

	/// <summary>
	/// Chooses the banner's entry in the MainAnchor table; BannerVector reads it.
	/// </summary>
	private ObjectAnchor bannerAnchor;

	private Vector2 iconPosition;

	private ObjectAnchor iconAnchor;

	/// <summary>
	/// Title, description and action text each keep a font size, box or offset, color, TextAnchor
	/// alignment and ObjectAnchor. The TextAnchor places text inside its box, while the
	/// ObjectAnchor is resolved to a Vector2 by the matching *Vector getter.
	/// </summary>
	private int titleFontSize;
	
	private Vector2 titleSize;

	private Color titleTextColor;
	
	private Vector2 titlePosition;
	
	private TextAnchor titleAlignment;
	
	private ObjectAnchor titleAnchor;


	private int descriptionFontSize;
	
	private Vector2 descriptionSize;
	
	private Color descriptionTextColor;
	
	private Vector2 descriptionPosition;
	
	private TextAnchor descriptionAlignment;
	
	private ObjectAnchor descriptionAnchor;
	
	
	/// <summary>
	/// The action area has a size, position, background color and anchor but no text settings;
	/// those are in the actionText fields below.
	/// </summary>
	private Vector2 actionSize;
	
	private Vector2 actionPosition;
	
	private Color actionBackgroundColor;
	
	private ObjectAnchor actionAnchor;
	
	
	private int actionTextFontSize;
	
	private Color actionTextColor;
	
	private Vector2 actionTextPosition;
	
	private TextAnchor actionTextAlignment;
	
	private ObjectAnchor actionTextAnchor;

	public Font TextFont{
		get{return font;}
		set{ font = value;}
	}

	public Transform AdTransForm{
		get{return transForm;}
		set{ transForm = value;}
	}

	public DortarexNativeAd NativeAd{
		get{return nativeAd;}
		set{ nativeAd = value;}
	}
	
	public ObjectAnchor BannerAnchor{
		get{return bannerAnchor;}
		set{ bannerAnchor = value;}
	}


	/// <summary>
	/// Computed on every read, with no backing field. For example, bannerAnchor = UpperRight gives
	/// (1, 1). Like the other *Vector getters, it throws KeyNotFoundException if the anchor's name
	/// is not one of the nine keys in MainAnchor.
	/// </summary>
	public Vector2 BannerVector{
		get{
			Dictionary<string , Vector2> anchors = MainAnchor();
			return anchors[bannerAnchor.ToString()];
		}
	}
	public Vector2 BannerPosition{
		get{return bannerPosition;}
		set{ bannerPosition = value;}
	}
	
	public Vector2 BannerSize{
		get{return bannerSize;}
		set{ bannerSize = value;}
	}
	public ObjectAnchor IconAnchor{
		get{return iconAnchor;}
		set{ iconAnchor = value;}
	}
	
	
	/// <summary>
	/// Resolves iconAnchor the same way; a LowerLeft anchor gives (0, 0).
	/// </summary>
	public Vector2 IconVector{
		get{
			Dictionary<string , Vector2> anchors = MainAnchor();
			return anchors[iconAnchor.ToString()];
		}
	}
	public Vector2 IconPosition{
		get{return iconPosition;}
		set{ iconPosition = value;}
	}

	public ObjectAnchor TitleAnchor{
		get{return titleAnchor;}
		set{ titleAnchor = value;}
	}

	/// <summary>
	/// Resolves titleAnchor; MiddleTop gives (0.5, 1).
	/// </summary>
	public Vector2 TitleVector{
		get{
			Dictionary<string , Vector2> anchors = MainAnchor();
			return anchors[titleAnchor.ToString()];
		}
	}

	public TextAnchor TitleAlignment{
		get{return titleAlignment;}
		set{ titleAlignment = value;}
	}
	
	public Vector2 TitlePosition{
		get{return titlePosition;}
		set{ titlePosition = value;}
	}

	public Color TitleTextColor{
		get{return titleTextColor;}
		set{ titleTextColor = value;}
	}
	
	public Vector2 TitleSize{
		get{return titleSize;}
		set{ titleSize = value;}
	}
	public int TitleFontSize{
		get{return titleFontSize;}
		set{ titleFontSize = value;}
	}

	public ObjectAnchor DescriptionAnchor{
		get{return descriptionAnchor;}
		set{ descriptionAnchor = value;}
	}
	
	/// <summary>
	/// Resolves descriptionAnchor; MiddleDown gives (0.5, 0).
	/// </summary>
	public Vector2 DescriptionVector{
		get{
			Dictionary<string , Vector2> anchors = MainAnchor();
			return anchors[descriptionAnchor.ToString()];
		}
	}
	
	public TextAnchor DescriptionAlignment{
		get{return descriptionAlignment;}
		set{ descriptionAlignment = value;}
	}
	
	public Vector2 DescriptionPosition{
		get{return descriptionPosition;}
		set{ descriptionPosition = value;}
	}
	
	public Color DescriptionTextColor{
		get{return descriptionTextColor;}
		set{ descriptionTextColor = value;}
	}
	
	public Vector2 DescriptionSize{
		get{return descriptionSize;}
		set{ descriptionSize = value;}
	}
	public int DescriptionFontSize{
		get{return descriptionFontSize;}
		set{ descriptionFontSize = value;}
	}

	public ObjectAnchor ActionAnchor{
		get{return actionAnchor;}
		set{ actionAnchor = value;}
	}
	
	/// <summary>
	/// Resolves actionAnchor for the action area, separately from ActionTextVector.
	/// </summary>
	public Vector2 ActionVector{
		get{
			Dictionary<string , Vector2> anchors = MainAnchor();
			return anchors[actionAnchor.ToString()];
		}
	}


	public Color ActionBackgroundColor{
		get{return actionBackgroundColor;}
		set{ actionBackgroundColor = value;}
	}
	
	public Vector2 ActionPosition{
		get{return actionPosition;}
		set{ actionPosition = value;}
	}
	
	public Vector2 ActionSize{
		get{return actionSize;}
		set{ actionSize = value;}
	}

	public ObjectAnchor ActionTextAnchor{
		get{return actionTextAnchor;}
		set{ actionTextAnchor = value;}
	}

	/// <summary>
	/// Resolves actionTextAnchor; MiddleRight gives (1, 0.5).
	/// </summary>
	public Vector2 ActionTextVector{
		get{
			Dictionary<string , Vector2> anchors = MainAnchor();
			return anchors[actionTextAnchor.ToString()];
		}
	}

	public TextAnchor ActionTextAlignment{
		get{return actionTextAlignment;}
		set{ actionTextAlignment = value;}
	}
	
	public Vector2 ActionTextPosition{
		get{return actionTextPosition;}
		set{ actionTextPosition = value;}
	}
	
	public Color ActionTextColor{
		get{return actionTextColor;}
		set{ actionTextColor = value;}
	}

	public int ActionTextFontSize{
		get{return actionTextFontSize;}
		set{ actionTextFontSize = value;}
	}
	/// <summary>
	/// Builds a new dictionary on every call, keyed by each anchor's ToString() name. X is 0 for
	/// Left, 0.5 for Middle and 1 for Right; y is 0 for Down or Lower, 0.5 for Middle and 1 for Top
	/// or Upper. Lookups depend on the enum names staying the same as these keys.
	/// </summary>
	private Dictionary<string , Vector2> MainAnchor()
	{
		Dictionary<string , Vector2> anchors = new Dictionary<string , Vector2>();
		anchors.Add(ObjectAnchor.MiddleMiddle.ToString() , new Vector2(0.5f , 0.5f));
		anchors.Add(ObjectAnchor.MiddleTop.ToString() , new Vector2(0.5f , 1f));
		anchors.Add(ObjectAnchor.MiddleDown.ToString() , new Vector2(0.5f , 0f));
		anchors.Add(ObjectAnchor.MiddleRight.ToString() , new Vector2(1f , 0.5f));
		anchors.Add(ObjectAnchor.MiddleLeft.ToString() , new Vector2(0f , 0.5f));
		anchors.Add(ObjectAnchor.UpperRight.ToString() , new Vector2(1f , 1f));
		anchors.Add(ObjectAnchor.UpperLeft.ToString() , new Vector2(0f , 1f));
		anchors.Add(ObjectAnchor.LowerRight.ToString() , new Vector2(1f , 0f));
		anchors.Add(ObjectAnchor.LowerLeft.ToString() , new Vector2(0f , 0f));
		return anchors;
	}
}
