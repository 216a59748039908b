/*
 * Keeps one player's save data in memory and stores it as XML under Unity's persistent data path.
 * A second "common" file holds settings shared across accounts. The lazily built singleton picks
 * debug or release storage by platform in its constructor, then calls CreateFileConfig. That
 * method either writes a default document from the in-memory dictionaries or reads the existing
 * file into them, and rewrites the file when its stored version differs from newVer. Debug
 * platforms load and save plain .xml files; other platforms pass the XML text through the Coding
 * singleton. Each Change method edits one stored node, saves the file, and then rereads it so that
 * fields and dictionaries match what is on disk.
 */
using UnityEngine;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System;

//玩家数据存储
public class XmlHelper {

	/// <summary>
	/// 玩家数据内部类型，存储玩家信息
	/// </summary>
	public class PlayerInfo 
	{
		/// <summary>
		/// On read, these are filled from the root's id and pname attributes; WriteConfigFile
		/// writes literal values for those attributes, not these fields.
		/// </summary>
		public int pID;
		public string pName;
		public PlayerInfo (int p ,string pn)
		{
			pID = p;
			pName = pn;
		}
	}
	//关卡数据
	public class LevelInfo 
	{
		/// <summary>
		/// level0 uses bestScore and the four medal flags, while every other level uses crown,
		/// clear and star; share and isnew are stored for both kinds.
		/// </summary>
		public string lname;
		public int bestScore;
		//弓
		public bool archerMedal;
		//法
		public bool casterMedal;
		//机器人
		public bool robotMedal;
		//剑
		public bool saberMedal;
		//通关皇冠
		public bool crown;
		//是否通关
		public bool clear;
		//是否分享
		public bool share;
		//新
		public bool isnew;
		//星级
		public int star;
		/// <summary>
		/// These defaults describe an untouched level: no score, no medals, not cleared, star 0,
		/// marked new. The same values are written for any level name missing from dic_levelInfo.
		/// </summary>
		public LevelInfo(string lname="")
		{
			bestScore = 0;
			this.lname = lname;
			archerMedal = false;
			casterMedal = false;
			robotMedal = false;
			saberMedal = false;
			crown = false;
			clear = false;
			share=false;
			isnew=true;
			star=0;
		}
	}
	public class GuideInfo
	{
		public string name;
		public bool isDone;
		/// <summary>
		/// A guide step starts not done, and that default is written for any guide name missing
		/// from dic_GuideInfo.
		/// </summary>
		public GuideInfo(string guidName="")
		{
			name = guidName;
			isDone = false;
		}
	}
	//英雄
	public class HeroInfo
	{
		public string name;
		public bool exit;
		public bool weapon;
		public bool skill;
		/// <summary>
		/// Only "archer" starts with exit true, so a fresh save owns that hero alone; the same rule
		/// supplies any hero missing from dic_HeroInfo when the file is written.
		/// </summary>
		public HeroInfo(string hName="")
		{
			name = hName;
			if(hName=="archer")
			{
				exit = true;
			}
			else
			{
				exit =false;
			}
			weapon = false;
			skill = false;
		}
	}
	//宠物
	public class PetInfo
	{
		public bool exit;
		/// <summary>
		/// The default of false is what CreatePetInfo writes for a pet that is not in dic_Pets.
		/// </summary>
		public PetInfo(bool e =false)
		{
			exit = e;
		}
	}

	//商店
	public class ShopInfo
	{
		public string Pname;
		public int Pcount;
		public int Pprice;
		public int Pgold;
		/// <summary>
		/// A count of 0, price of 1 and gold of 100 are written for every shop entry not yet in
		/// dic_ShopInfo.
		/// </summary>
		public ShopInfo(string pn="")
		{
			Pname = pn;
			Pcount = 0;
			Pprice = 1;
			Pgold = 100;
		}
	}

	//通用数据
	public class CommonInfo
	{
		public bool isFirstOpen;
		public bool isSound;
		public int curResVersion;
		/// <summary>
		/// These defaults reach the common file only when WriteFile_Common runs before
		/// ReadFile_Common has replaced them with stored values.
		/// </summary>
		public CommonInfo()
		{
			isFirstOpen = true;
			isSound = true;
			curResVersion = 1;
		}
	}
	/// <summary>
	/// Created on the first GetInstance call and reused after that.
	/// </summary>
	private static XmlHelper _instance = null;
	//玩家
	private PlayerInfo playerInfo = new PlayerInfo(10001,"player");
	//玩家关卡数据
	public Dictionary<string,LevelInfo> dic_levelInfo = new Dictionary<string, LevelInfo>();
	//玩家英雄数据
	public Dictionary<string,HeroInfo> dic_HeroInfo  = new Dictionary<string,HeroInfo>();
	//玩家宠物数据
	public Dictionary<string,PetInfo> dic_Pets  = new Dictionary<string, PetInfo>();
	//商城数据
	public Dictionary<string,ShopInfo> dic_ShopInfo  = new Dictionary<string, ShopInfo>();

	//道具数据
	public class ItemInfo
	{
		public string itemName;
		public int itemCount;
		public ItemInfo(string name="")
		{
			itemName = name;
			itemCount = 0;
		}
	}
	/// <summary>
	/// Keyed by item element name, such as "slowitem"; ReadeConfigFile clears and refills it.
	/// </summary>
	public Dictionary<string,ItemInfo> dic_ItemInfo = new Dictionary<string, ItemInfo>();
	/// <summary>
	/// Keyed by guide element name; on write, a missing entry falls back to a GuideInfo with isDone
	/// false.
	/// </summary>
	public Dictionary<string,GuideInfo> dic_GuideInfo = new Dictionary<string, GuideInfo>();
	//公共数据
	public CommonInfo commonInfo = new CommonInfo();

	/// <summary>
	/// Set once in the constructor. It decides both the file extension and whether files go through
	/// Coding or are saved as plain XML.
	/// </summary>
	public bool IsDebug;
	//记录下上次死亡时的符文
	public int lastDieRune;
	//死亡次数
	public int lastRuneDieTimes;
	//路径
	private string filePath = Application.persistentDataPath +"/";

	//玩家存储文件名(将玩家存储XML文件名设为常量 防止用字符串 用错)
	private readonly string fileName ="PlayerData";
	/// <summary>
	/// Names the active account's save file without an extension; SetCurDataFile changes it before
	/// reloading.
	/// </summary>
	private string curfileName = "PlayerData_yk";
	/// <summary>
	/// Holds the file name used by the previous CreateFileConfig call and stays empty until that
	/// call first finishes.
	/// </summary>
	private string preFileName = string.Empty;
	private string fileName_common = "PlayerData_Common";
	/// <summary>
	/// Read from the save root's ver attribute and compared with newVer to decide whether the save
	/// must be rewritten.
	/// </summary>
	private float verNo;
	/// <summary>
	/// Read from the common file's ver attribute; CreateCommonFile rewrites that file when this
	/// differs from newVer.
	/// </summary>
	private float commonVerNO;
	private float newVer = 1.03f;//注意 每次发布的时候都要修改这个值。
	#region 系统参数

	public string packageVer = "1.0.3";//出包用，把资源和数据的版本号对齐，这样可以做到你升级你的第一个包的数据到第二个包，但第一个包有新的地图也完全能看到。
	/// <summary>
	/// Mirrors commonInfo.curResVersion after each common read. It is separate from _curResVer,
	/// which backs CurResourceVersion.
	/// </summary>
	private int curResVersion = 1;
	public string FileNameCommon
	{
		get
		{
			return fileName_common;
		}
	}
	/// <summary>
	/// Taken from the common file's guid attribute, so it stays null until ReadFile_Common finds
	/// one.
	/// </summary>
	public string Userid{ get; private set;}
	//亡灵岛
	private int _level = 1003;
	public string useHero = "archer";
	public string usePet = string.Empty;
	private int _golds;
	//内购点
	private float _money;

	/// <summary>
	/// The platform check has to run before CreateFileConfig because IsDebug chooses the file path
	/// and format that the call uses.
	/// </summary>
	private XmlHelper()
	{
		if(Application.platform==RuntimePlatform.WindowsPlayer
			||Application.platform == RuntimePlatform.WindowsEditor
			||Application.platform == RuntimePlatform.OSXEditor)
		{
			IsDebug = true;
		}
		else
		{
			IsDebug = false;
		}
		CreateFileConfig();
	}

	/// <summary>
	/// The first call builds the instance, whose constructor already loads or creates the current
	/// save file.
	/// </summary>
	public static XmlHelper GetInstance()
	{
		if(_instance == null)
		{
			_instance = new XmlHelper();
		}
		return _instance;
	}
	/// <summary>
	/// 声音开关
	/// </summary>
	private bool _soundIsOn = true;
	/// <summary>
	/// Only ReadFile_Common changes this, copying it from the common file's sound attribute.
	/// </summary>
	public bool SoundIsOn
	{
		get
		{
			return _soundIsOn;
		}
		private set
		{
			_soundIsOn = value;
		}
	}
	/// <summary>
	/// 当前的资源版本
	/// </summary>
	private int _curResVer = 1;
	public int exceptRune = -1;//-1代表接下来出现的必定是mp增加型符文，1代表接下来出现的必定是非mp增加型符文
	public int CurResourceVersion
	{
		get
		{
			return _curResVer;
		}
		set
		{
			_curResVer = value;
		}
	}
	public int Level
	{
		get
		{
			return _level;
		}
	}
	private int lastChooseMainLevel = 1;
	/// <summary>
	/// The setter only changes memory. The value reaches disk when WriteConfigFile next writes the
	/// lastchoosemainlevel element.
	/// </summary>
	public int LastChooseMainLevel
	{
		get{
			return lastChooseMainLevel;
		}
		set{
			lastChooseMainLevel = value;
		}
	}

	/// <summary>
	/// Only ReadeConfigFile, ChangeNodeParam("gold") and ResetInfo change the backing field.
	/// </summary>
	public int Golds
	{
		get
		{
			return _golds;
		}
		private set
		{
			_golds = value;
		}
	}
	/// <summary>
	/// 获取金钱，计金Money
	/// </summary>
	/// <value>The money.</value>
	public float Money
	{
		// The value comes only from the shop element's money attribute or from ResetInfo, since
		// there is no setter.
		get
		{
			return _money;
		}
	}
	#endregion
	#region 文件创建和读取
	/// <summary>
	/// 根据前面创建好的对象，格式化写入到某个地方去，形成一个xml文件。
	/// 这个自动创建方法相当于“出厂设置”
	/// </summary>
	private void WriteConfigFile()
	{
		// Rebuilds the whole save from current state. For every known name it writes the stored
		// dictionary values when present and defaults otherwise. It runs for a new file, after a
		// version mismatch, and on reset.
		string fn = curfileName;
		string newfilepath =Application.persistentDataPath + "/" + fn + ".xml";
		//1.创建XML
		XmlDocument xmldoc = new XmlDocument();
		//2.创建根元素
		XmlElement root = xmldoc.CreateElement("userID");
		// These root attributes are literals, so later reads always set playerInfo to this id and
		// name.
		root.SetAttribute("id","10001");
		root.SetAttribute("pname","player");
		// Writing newVer here makes the next read set verNo equal to it, which stops
		// CreateFileConfig rewriting the file again.
		root.SetAttribute("ver",newVer.ToString());
		xmldoc.AppendChild(root);
		//3.创建子元素
		XmlElement eLevel = xmldoc.CreateElement("level");
		// Current progress is stored as an attribute on the container; the per-level records are
		// its children.
		eLevel.SetAttribute("number",_level.ToString());
		root.AppendChild(eLevel);
		//创建各关卡的子元素

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level0"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level1"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level2"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level3"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level4"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level5"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level6"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level7"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level8"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level9"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level1001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level1002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level1003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level1004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level2001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level2002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level2003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level2004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level3001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level3002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level3003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level3004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level4001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level4002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level4003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level4004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level5001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level5002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level5003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level5004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level6001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level6002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level6003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level6004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level7001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level7002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level7003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level7004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level8001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level8002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level8003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level8004"));

		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level9001"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level9002"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level9003"));
		eLevel.AppendChild(CreateLevelInfoXmlEle(xmldoc,"level9004"));

		XmlElement eGold = xmldoc.CreateElement("gold");
		// Gold is stored as element text, not as an attribute, and ReadeConfigFile parses it with
		// int.Parse.
		eGold.InnerText = _golds.ToString();
		root.AppendChild(eGold);

		//3.2英雄元素
		XmlElement eHero = xmldoc.CreateElement("hero");
		eHero.SetAttribute("usehero",useHero);
		root.AppendChild(eHero);
		// Writes the four heroes in a fixed order; each one's attributes come from
		// CreateHeroInfoXmlElement.
		eHero.AppendChild(CreateHeroInfoXmlElement(xmldoc,"archer"));
		eHero.AppendChild(CreateHeroInfoXmlElement(xmldoc,"caster"));
		eHero.AppendChild(CreateHeroInfoXmlElement(xmldoc,"robot"));
		eHero.AppendChild(CreateHeroInfoXmlElement(xmldoc,"saber"));
		//3.3宠物元素
		XmlElement ePets = xmldoc.CreateElement("pets");
		ePets.SetAttribute("usepet",usePet);
		// usePet is empty on a fresh save, so the attribute is written with an empty value.
		root.AppendChild(ePets);
		//这里添加宠物
		ePets.AppendChild(CreatePetInfo(xmldoc,"dragon"));

		//3.4商店数据,这些是货币
		XmlElement eShopS = xmldoc.CreateElement("shop");
		// The shop container carries the money value as a float string, which ReadeConfigFile
		// parses back with float.Parse.
		eShopS.SetAttribute("money",_money.ToString());
		// Entries p1 to p11 get their attributes from CreateShopInfo, whose order SetDicShopInfo
		// depends on.
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p1"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p2"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p3"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p4"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p5"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p6"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p7"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p8"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p9"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p10"));
		eShopS.AppendChild(CreateShopInfo(xmldoc,"p11"));
		root.AppendChild(eShopS);
		/// 3.5道具数据
		XmlElement eItemS = xmldoc.CreateElement("item");
		// Items are written with counts from dic_ItemInfo, or 0 for items not yet known.
		eItemS.AppendChild(CreateItemInfo(xmldoc,"slowitem"));
		eItemS.AppendChild(CreateItemInfo(xmldoc,"lifeitem"));
		root.AppendChild(eItemS);
		//3.6引导数据
		XmlElement eGuid = xmldoc.CreateElement("guide");
		// These five guide steps are the only ones written, so a step outside this list is not
		// carried over on a rewrite.
		eGuid.AppendChild(CreateGuidInfo(xmldoc,"buyhero"));
		eGuid.AppendChild(CreateGuidInfo(xmldoc,"buyskill"));
		eGuid.AppendChild(CreateGuidInfo(xmldoc,"level11"));
		eGuid.AppendChild(CreateGuidInfo(xmldoc,"level12"));
		eGuid.AppendChild(CreateGuidInfo(xmldoc,"level13"));
		root.AppendChild(eGuid);
		//3.7
		XmlElement eSoundSet = xmldoc.CreateElement("settings");
		// This sound flag is saved here, but the settings branch of ReadeConfigFile reads nothing
		// from it; SoundIsOn comes from the common file instead.
		eSoundSet.SetAttribute("sound",_soundIsOn.ToString().ToLower());
		root.AppendChild(eSoundSet);

		XmlElement eException = xmldoc.CreateElement("exceptrune");
		// This element and the three single-attribute elements after it are read back from
		// attribute index 0, so each must keep exactly that one attribute first.
		eException.SetAttribute("exceptrune",exceptRune.ToString().ToLower());
		root.AppendChild(eException);

		XmlElement eLastDieRune = xmldoc.CreateElement("lastdierune");
		eLastDieRune.SetAttribute("lastdierune",lastDieRune.ToString().ToLower());
		root.AppendChild(eLastDieRune);
		XmlElement eLastRuneDieTimes = xmldoc.CreateElement("lastrunedietimes");
		eLastRuneDieTimes.SetAttribute("lastrunedietimes",lastRuneDieTimes.ToString().ToLower());
		root.AppendChild(eLastRuneDieTimes);



		XmlElement eLastChooseMainLevel = xmldoc.CreateElement("lastchoosemainlevel");
		eLastChooseMainLevel.SetAttribute("lastchoosemainlevel",LastChooseMainLevel.ToString().ToLower());
		root.AppendChild(eLastChooseMainLevel);
		//4.保存文件
		if(IsDebug)
		{
			// Debug platforms save readable XML at the .xml path.
			xmldoc.Save(newfilepath);
		}
		else
		{
			// Other platforms pass the XML text and the extension-less path to Coding.
			// CreateFileConfig then checks for the file with Coding's Suffix added.
			Coding.GetInstance().Encoding(xmldoc.InnerXml,filePath+curfileName);
		}
	}
	/// <summary>
	/// 判断有没有创建公共配置文件(指的是,游戏音效的开关以及纯新游戏是否第一次进去)
	/// </summary>
	public void CreateCommonFile()
	{
		// The path must match the one the writers produce, so the extension depends on IsDebug in
		// the same way as in CreateFileConfig.
		string fn = string.Empty;//加密文件
		if(IsDebug)
		{
			fn = filePath+fileName_common+".xml";
		}
		else
		{
			fn = filePath+fileName_common+Coding.GetInstance().Suffix;
		}

		Debug.Log("New path is :"+fn);
		if(!File.Exists(fn))//文件不存在
		{
			//创建这个文件并为它写入用户所有的相应数据
			WriteFile_Common();
			Debug.Log("File not exist !");
		}
		else//文件存在
		{
			Debug.Log("File exist !");
			ReadFile_Common();
			Debug.Log("newVer:"+newVer.ToString());
			Debug.Log("commonVerNO:"+commonVerNO.ToString());
			// ReadFile_Common has just filled commonInfo, so a rewrite keeps firstopen, sound and
			// curresver and only refreshes ver and guid.
			if (newVer != commonVerNO)
			{
				WriteFile_Common();
			}
		}

	}
	//写公共文件
	private void WriteFile_Common()
	{
		string fn = fileName_common;
		string newfilepath =Application.persistentDataPath + "/" + fn + ".xml";
		//1.创建XML
		XmlDocument xmldoc = new XmlDocument();
		//2.创建根元素
		XmlElement root = xmldoc.CreateElement("common");
		root.SetAttribute("ver",newVer.ToString());
		root.SetAttribute("firstopen",commonInfo.isFirstOpen.ToString().ToLower());
		root.SetAttribute("sound",commonInfo.isSound.ToString().ToLower());
		root.SetAttribute("curresver",commonInfo.curResVersion.ToString().ToLower());
		// The guid is taken from GUIDHelper on every write, not from the Userid that was read
		// earlier.
		root.SetAttribute("guid",GUIDHelper.Instance.Guid);
		xmldoc.AppendChild(root);
		//3.保存文件
		if(IsDebug)
		{
			xmldoc.Save(newfilepath);
		}
		else
		{
			Coding.GetInstance().Encoding(xmldoc.InnerXml,filePath+fileName_common);
		}
	}

	/// <summary>
	/// Reades the file common.
	/// </summary>
	public void ReadFile_Common()
	{
		//1.创建Doc对象
		string	fn = filePath+fileName_common+".xml";
		// In debug mode this loads the .xml path; in other modes it loads the text that Coding
		// decodes from the extension-less path.
		XmlDocument doc = new XmlDocument();
		// A null resolver stops the loader from fetching external DTDs or entities that the file
		// refers to.
		doc.XmlResolver = null;
		if(IsDebug)
		{
			doc.Load(fn);
		}
		else
		{	
			doc.LoadXml(Coding.GetInstance().Decode(filePath + fileName_common));
		}
		//2.获取根节点
		XmlNode root = doc.SelectSingleNode("common");
		// Attributes are matched by name, so their order does not matter here, unlike in the shop
		// and hero readers. Any attribute that is missing leaves the current value in place.
		int attributecount = root.Attributes.Count;
		for(int i=0;i<attributecount;i++)
		{
			if(root.Attributes[i].Name=="firstopen")
			{
				commonInfo.isFirstOpen =  bool.Parse(root.Attributes[i].InnerText);
			}
			else if (root.Attributes[i].Name=="sound")
			{
				commonInfo.isSound = bool.Parse(root.Attributes[i].InnerText);
				// Keeps the public sound flag in step with the common file on every read.
				SoundIsOn = commonInfo.isSound;
			}
			else if (root.Attributes[i].Name=="ver")
			{
				commonVerNO = float.Parse(root.Attributes[i].InnerText);
			}
			else if (root.Attributes[i].Name=="guid")
			{
				Userid = root.Attributes[i].InnerText;
			}
			else if (root.Attributes[i].Name=="curresver")
			{
				commonInfo.curResVersion = int.Parse(root.Attributes[i].InnerText);
				// Copies the stored version into the private mirror as well as into commonInfo.
				curResVersion = commonInfo.curResVersion;
			}
			
		}

	}
	/// <summary>
	/// Writes pcount, pprice and pgold in that order. SetDicShopInfo reads them by position, so the
	/// order is part of the file format.
	/// </summary>
	private XmlElement CreateShopInfo(XmlDocument xmldoc,string Sname)
	{
		XmlElement newNode = xmldoc.CreateElement(Sname);
		if(dic_ShopInfo.ContainsKey(Sname))
		{
			newNode.SetAttribute("pcount",dic_ShopInfo[Sname].Pcount.ToString());
			newNode.SetAttribute("pprice",dic_ShopInfo[Sname].Pprice.ToString());
			newNode.SetAttribute("pgold",dic_ShopInfo[Sname].Pgold.ToString());
		}
		else
		{
			ShopInfo sInfo = new ShopInfo(Sname);
			newNode.SetAttribute("pcount",sInfo.Pcount.ToString());
			newNode.SetAttribute("pprice",sInfo.Pprice.ToString());
			newNode.SetAttribute("pgold",sInfo.Pgold.ToString());
		}
		return newNode;
	}
	/// <summary>
	/// Writes a single itemcount attribute, which SetDicItemInfo reads as attribute 0.
	/// </summary>
	private XmlElement CreateItemInfo(XmlDocument xmldoc,string Sname)
	{
		XmlElement newNode = xmldoc.CreateElement(Sname);
		if(dic_ItemInfo.ContainsKey(Sname))
		{
			newNode.SetAttribute("itemcount",dic_ItemInfo[Sname].itemCount.ToString());
		}
		else
		{
			ItemInfo iteminfo = new ItemInfo(Sname);
			newNode.SetAttribute("itemcount",iteminfo.itemCount.ToString());
		}
		return newNode;
	}
	/// <summary>
	/// isdone is written without ToLower, for example "False", but bool.Parse on read accepts
	/// either case.
	/// </summary>
	private XmlElement CreateGuidInfo(XmlDocument xmldoc,string Sname)
	{
		XmlElement newNode = xmldoc.CreateElement(Sname);
		if(dic_GuideInfo.ContainsKey(Sname))
		{
			newNode.SetAttribute("isdone",dic_GuideInfo[Sname].isDone.ToString());
		}
		else
		{
			GuideInfo iteminfo = new GuideInfo(Sname);
			newNode.SetAttribute("isdone",iteminfo.isDone.ToString());
		}
		return newNode;
	}
	//宠物元素，宠物的不是角色，所以没有英雄id啥的。
	private XmlElement CreatePetInfo(XmlDocument xmldoc,string Pname)
	{
		// The pet's element name is used as given, while ReadeConfigFile stores every pet child
		// under the key "dragon".
		XmlElement newNode = xmldoc.CreateElement(Pname);
		if(dic_Pets.ContainsKey(Pname))
		{
			newNode.SetAttribute("exit",dic_Pets[Pname].exit.ToString().ToLower());
		}
		else
		{
			PetInfo pinfo = new PetInfo(false);
			newNode.SetAttribute("exit",pinfo.exit.ToString().ToLower());
		}
		return newNode;
	}
	/// <summary>
	/// 这个方法是把 字典中某个LevelInfo对象中的属性创建成一个对应的XmlElement，哪些属性，有什么值写到这个element中
	/// </summary>
	/// <returns>The level info xml ele.</returns>
	/// <param name="xmldoc">Xmldoc.</param>
	/// <param name="Lname">Lname.</param>
	private XmlElement CreateLevelInfoXmlEle(XmlDocument xmldoc,string Lname)
	{
		// level0 records score and medals, while all other levels record crown, clear and star.
		// The reader tells the two apart by the name "level0" in the same way.
		XmlElement newNode = xmldoc.CreateElement(Lname);
		if(dic_levelInfo.ContainsKey(Lname))
		{
			if(Lname!="level0")
			{
				newNode.SetAttribute("crown",dic_levelInfo[Lname].crown.ToString().ToLower());
				newNode.SetAttribute("clear",dic_levelInfo[Lname].clear.ToString().ToLower());
				newNode.SetAttribute("share",dic_levelInfo[Lname].share.ToString().ToLower());
				newNode.SetAttribute("isnew",dic_levelInfo[Lname].isnew.ToString().ToLower());
				newNode.SetAttribute("star",dic_levelInfo[Lname].star.ToString().ToLower());
			}
			else
			{
				//把当前对象bestScore值放到XmlElement对象newNode的属性中保存
				newNode.SetAttribute("bestsc",dic_levelInfo[Lname].bestScore.ToString().ToLower());
				newNode.SetAttribute("archerme",dic_levelInfo[Lname].archerMedal.ToString().ToLower());
				newNode.SetAttribute("casterme",dic_levelInfo[Lname].casterMedal.ToString().ToLower());
				newNode.SetAttribute("robotme",dic_levelInfo[Lname].robotMedal.ToString().ToLower());
				newNode.SetAttribute("saberme",dic_levelInfo[Lname].saberMedal.ToString().ToLower());
				newNode.SetAttribute("share",dic_levelInfo[Lname].share.ToString().ToLower());
				newNode.SetAttribute("isnew",dic_levelInfo[Lname].isnew.ToString().ToLower());
			}
			
		}
		else
		{
			// When a level has no record yet, a fresh LevelInfo supplies the defaults, so the
			// written file always contains every listed level.
			LevelInfo Info = new LevelInfo(Lname);
			if(Lname!="level0")
			{
				newNode.SetAttribute("crown",Info.crown.ToString().ToLower());
				newNode.SetAttribute("clear",Info.clear.ToString().ToLower());
				newNode.SetAttribute("share",Info.share.ToString().ToLower());
				newNode.SetAttribute("isnew",Info.isnew.ToString().ToLower());
				newNode.SetAttribute("star",Info.star.ToString().ToLower());
			}
			else
			{
				newNode.SetAttribute("bestsc",Info.bestScore.ToString());
				newNode.SetAttribute("archerme",Info.archerMedal.ToString().ToLower());
				newNode.SetAttribute("casterme",Info.casterMedal.ToString().ToLower());
				newNode.SetAttribute("robotme",Info.robotMedal.ToString().ToLower());
				newNode.SetAttribute("saberme",Info.saberMedal.ToString().ToLower());
				newNode.SetAttribute("share",Info.share.ToString().ToLower());
				newNode.SetAttribute("isnew",Info.isnew.ToString().ToLower());
			}
			
		}

		return newNode;
	}
	/// <summary>
	/// Creates the hero info xml element.
	/// 在要创建的xml中下，为每个英雄创建出对应的XmlElement对象，并依此来给这个xml文件赋值
	/// </summary>
	/// <returns>The hero info xml element.</returns>
	/// <param name="xmldoc">Xmldoc.</param>
	/// <param name="Hname">Hname.</param>
	private XmlElement CreateHeroInfoXmlElement(XmlDocument xmldoc,string Hname)
	{
		//创建出XmlElement元素
		XmlElement newNode = xmldoc.CreateElement(Hname);
		// Writes exit, weapon and skill in that order, because SetDicHeroInfo assigns them by
		// attribute position.
		if(dic_HeroInfo.ContainsKey(Hname))
		{
			newNode.SetAttribute("exit",dic_HeroInfo[Hname].exit.ToString().ToLower());
			newNode.SetAttribute("weapon",dic_HeroInfo[Hname].weapon.ToString().ToLower());
			newNode.SetAttribute("skill",dic_HeroInfo[Hname].skill.ToString().ToLower());
		}
		else
		{
			HeroInfo Info = new HeroInfo(Hname);
			newNode.SetAttribute("exit",Info.exit.ToString().ToLower());
			newNode.SetAttribute("weapon",Info.weapon.ToString().ToLower());
			newNode.SetAttribute("skill",Info.skill.ToString().ToLower());
		}
		return newNode;
	}
	/// <summary>
	/// 1.判断文件是否存在，不存在的话调用写入文件函数（WriteConfigFile），存在的话，调用读取文件函数(ReadeConfigFile)
	/// </summary>
	public void CreateFileConfig()
	{
		//1.确定文件名

		string fn = string.Empty;//加密文件
		// The existence check uses the same extension that the writer ends up producing: .xml in
		// debug, Coding's Suffix otherwise.
		if(IsDebug)
		{
			fn = filePath+curfileName+".xml";
		}
		else
		{
			fn = filePath+curfileName+Coding.GetInstance().Suffix;
		}
		//2.判断文件是否存在，不存在则创建，存在则读取
		if(!File.Exists(fn))//文件不存在
		{
			// When switching to an account that has no file yet, the previous account's data is
			// cleared so the new file starts from defaults. On the very first call preFileName is
			// empty, so this is skipped.
			if(preFileName.Length>0&&curfileName!=preFileName)
			{
				ResetInfo();//为另一玩家制造数据
			}
			WriteConfigFile();
		}
		else//文件存在
		{
			ReadeConfigFile();
			// For example, with a stored ver of 1.02 and newVer of 1.03, the values just read are
			// written back together with defaults for any names newly added to WriteConfigFile's
			// lists.
			if(newVer!=verNo)
			{
				WriteConfigFile();
			}
		}
		// Remembers this account so the next CreateFileConfig call can tell whether the account
		// changed.
		preFileName = curfileName;
	}
	/// <summary>
	/// 读取文件
	/// </summary>
	public void ReadeConfigFile()
	{
		// Resetting first means fields absent from the file end up at their defaults rather than
		// keeping the previous account's values.
		ResetInfo();
		//清理字典值防止之前设置数据混入，
		dic_levelInfo.Clear();
		dic_HeroInfo.Clear();
		dic_Pets.Clear();
		dic_ShopInfo.Clear();
		dic_ItemInfo.Clear();
		dic_GuideInfo.Clear();
		string fn = filePath+curfileName+".xml";
		//2.xmlDocument 对象 并读取文件
		XmlDocument xmldoc = new XmlDocument();
		// Loading follows the same debug and Coding split as the writers; a missing or undecodable
		// file makes the load throw.
		xmldoc.XmlResolver = null;
		if(IsDebug)
		{
			xmldoc.Load(fn);
		}
		else
		{
			xmldoc.LoadXml(Coding.GetInstance().Decode(filePath+curfileName));
		}
		//3.根元素属性
		XmlNode root = xmldoc.SelectSingleNode("userID");
		// Only id, pname and ver are taken from the root; any other root attributes are ignored.
		for(int i=0;i<root.Attributes.Count;i++)
		{
			if(root.Attributes[i].Name=="id")
			{
				playerInfo.pID = int.Parse(root.Attributes[i].InnerText);

			}
			else if(root.Attributes[i].Name=="pname")
			{
				playerInfo.pName = root.Attributes[i].InnerText;
			}
			else if(root.Attributes[i].Name=="ver")
			{
				verNo = float.Parse(root.Attributes[i].InnerText);
			}
		}
		//4.遍历
		foreach(XmlNode node in root.ChildNodes)
		{
			// Root children are dispatched by element name, so their order in the file does not
			// matter and unknown names are skipped.
			if(node.Name=="level")
			{
				//获取当前关卡
				for(int x=0;x<node.Attributes.Count;x++)
				{
					if(node.Attributes.Item(x).Name=="number")
					{
						_level = int.Parse(node.Attributes.Item(x).InnerText);
					}
				}
				//获取各种关卡信息，存储到levelinfo中
				for(int n=0;n< node.ChildNodes.Count;n++)
				{
					// level0 is parsed for score and medal attributes, while every other child is
					// parsed for crown, clear and star.
					if(node.ChildNodes[n].Name=="level0")
					{
						//level0 需要特殊处理，最佳记录和勋章统计
						LevelInfo l = new LevelInfo("level0");
						XmlAttributeCollection xlvlcoll =  node.ChildNodes.Item(n).Attributes;
						for(int x=0;x<xlvlcoll.Count;x++)
						{
							if(xlvlcoll[x].Name=="bestsc")
							{
								l.bestScore = int.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="archerme")
							{
								l.archerMedal = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="casterme")
							{
								l.casterMedal = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="robotme")
							{
								l.robotMedal = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="saberme")
							{
								l.saberMedal = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="share")
							{
								l.share = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="isnew")
							{
								l.isnew = bool.Parse(xlvlcoll[x].InnerText);

							}
						}
						// Dictionary.Add throws if the file contains two level elements with the
						// same name.
						dic_levelInfo.Add(l.lname,l);
					}
					else
					{
						//各种关卡属性
						LevelInfo l = new LevelInfo( node.ChildNodes[n].Name);
						//获取当前关卡属性集合
						XmlAttributeCollection xlvlcoll =  node.ChildNodes.Item(n).Attributes;
						//遍历当前关卡所有属性，放到levelinfo类中对应的对象上。
						for(int x=0;x<xlvlcoll.Count;x++)
						{
							if(xlvlcoll[x].Name=="crown")
							{
								l.crown = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="clear")
							{
								l.clear = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="share")
							{
								l.share = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="isnew")
							{
								l.isnew = bool.Parse(xlvlcoll[x].InnerText);
							}
							else if(xlvlcoll[x].Name=="star")
							{
								l.star = int.Parse(xlvlcoll[x].InnerText);
							}
						}
						dic_levelInfo.Add(l.lname,l);
					}


				}
			}
			else if (node.Name=="gold")
			{
				// Gold is read from element text, which matches how WriteConfigFile stores it.
				_golds = int.Parse(node.InnerText);
			}
			else if(node.Name=="hero")
			{
				for(int x=0;x<node.Attributes.Count;x++)
				{
					if(node.Attributes.Item(x).Name=="usehero")
					{
						useHero = node.Attributes.Item(x).InnerText;
					}
				}
				foreach(XmlNode itemColl in node.ChildNodes)
				{
					// Each hero child's element name becomes its dictionary key.
					SetDicHeroInfo(itemColl,itemColl.Name);
				}
			}
			else if(node.Name=="settings")
			{

			}
			else if(node.Name=="pets")
			{
				
				for(int x=0;x<node.Attributes.Count;x++)
				{
					if(node.Attributes.Item(x).Name=="usepet")
					{
						usePet = node.Attributes.Item(x).InnerText;
					}
				}
					//序列化宠物
				for(int x=0;x<node.ChildNodes.Count;x++)
				{
					//获取当前宠物属性集合
					XmlAttributeCollection xlvlcoll =  node.ChildNodes.Item(x).Attributes;
					//遍历当前允许属性，放到petinfo类中对应的对象上
					PetInfo p = new PetInfo(false);
					for(int y = 0;y<xlvlcoll.Count;y++)
					{
						if(xlvlcoll[y].Name=="exit")
						{
							p.exit = bool.Parse(xlvlcoll[y].InnerText);
						}
					}
					// Every pet child is stored under the key "dragon", whatever its element name.
					dic_Pets.Add("dragon",p);
				}
				

			}
			else if (node.Name=="shop")
			{
				
				//获取当前money值

				for(int i = 0;i<node.Attributes.Count;i++)
				{
					if(node.Attributes.Item(i).Name=="money")
					{
						// Only the money attribute is read from the shop container; its child
						// elements are parsed below.
						_money = float.Parse(node.Attributes.Item(i).InnerText);
					}
				}
				//继续去读每一个与属性

				for (int i = 0;i<node.ChildNodes.Count;i++)
				{
					SetDicShopInfo(node.ChildNodes[i],node.ChildNodes[i].Name);
				}

			}
			else if(node.Name=="exceptrune")
			{
				// The value is read from attribute index 0, which matches the single attribute
				// that WriteConfigFile writes.
				exceptRune = int.Parse(node.Attributes.Item(0).InnerText);
			}
			else if(node.Name=="lastdierune")
			{
				lastDieRune = int.Parse(node.Attributes.Item(0).InnerText);
			}
			else if(node.Name=="lastrunedietimes")
			{
				lastRuneDieTimes = int.Parse(node.Attributes.Item(0).InnerText);
			}
			else if(node.Name=="item")
			{
				for (int i = 0;i<node.ChildNodes.Count;i++)
				{
					SetDicItemInfo(node.ChildNodes[i],node.ChildNodes[i].Name);
				}
			}
			else if(node.Name=="guide")
			{
				for (int i = 0;i<node.ChildNodes.Count;i++)
				{
					SetDicGuidInfo(node.ChildNodes[i],node.ChildNodes[i].Name);
				}
			}
			else if(node.Name == "lastchoosemainlevel")
			{
				// Goes through the public setter so the backing field changes without any extra
				// save.
				LastChooseMainLevel = int.Parse(node.Attributes.Item(0).InnerText);
			}
		}
	}
	/// <summary>
	/// 读取商店物品节点
	/// </summary>
	/// <param name="itemColl">2,0,100</param>
	/// <param name="Sname">商品名</param>
	private void SetDicShopInfo(XmlNode itemColl,string Sname)
	{
		//创建商店物品对象
		//把取出的值赋为物品对象的属性
		ShopInfo sInfo = new ShopInfo(Sname);
		// Attributes are read by position: 0 is count, 1 is price, 2 is gold. For example,
		// pcount="2" pprice="0" pgold="100" gives 2, 0, 100. Positions that are missing keep the
		// ShopInfo defaults, and extra attributes are ignored.
		for(int i= 0;i<itemColl.Attributes.Count;i++)
		{
			if(i==0)
			{
				sInfo.Pcount = int.Parse(itemColl.Attributes.Item(0).InnerText);
			}
			else if(i==1)
			{
				sInfo.Pprice =  int.Parse(itemColl.Attributes.Item(i).InnerText);
			}
			else if(i==2)
			{
				sInfo.Pgold = int.Parse(itemColl.Attributes.Item(i).InnerText);
			}
		}
		//名字名（SName）和对象（sInfo）放到字典中
		dic_ShopInfo.Add(Sname,sInfo);
	}
	/// <summary>
	/// Sets the dic item info.
	/// </summary>
	/// <param name="itemColl">Item coll.</param>
	/// <param name="Sname">Sname道具名字</param>
	private void SetDicItemInfo(XmlNode itemColl,string Sname)
	{
		ItemInfo itemInfo = new ItemInfo(Sname);
		for(int i= 0;i<itemColl.Attributes.Count;i++)
		{
			if(i==0)
			{
				// Only the first attribute is read, as the item count.
				itemInfo.itemCount = int.Parse(itemColl.Attributes.Item(0).InnerText);
			}
		}
		dic_ItemInfo.Add(Sname,itemInfo);
	}
	private void SetDicGuidInfo(XmlNode itemColl,string Sname)
	{
		GuideInfo itemInfo = new GuideInfo(Sname);
		for(int i= 0;i<itemColl.Attributes.Count;i++)
		{
			if(i==0)
			{
				// Only the first attribute is read, as the done flag.
				itemInfo.isDone = bool.Parse(itemColl.Attributes.Item(0).InnerText);
			}
		}
		dic_GuideInfo.Add(Sname,itemInfo);
	}
	/// <summary>
	/// Sets the dic hero info.
	/// </summary>
	/// <param name="itemColl">Item coll.</param>
	/// <param name="Hname">Hname 英雄的名字.</param>
	private void SetDicHeroInfo(XmlNode itemColl,string Hname)
	{
		HeroInfo hInfo = new HeroInfo(Hname);
		for(int i= 0;i<itemColl.Attributes.Count;i++)
		{
			if(i==0)
			{
				// The flags are assigned by position in the order exit, weapon, skill. A hero
				// element with fewer attributes keeps the HeroInfo defaults for the rest.
				hInfo.exit = bool.Parse(itemColl.Attributes.Item(i).InnerText);
			}
			else if(i==1)
			{
				hInfo.weapon =  bool.Parse(itemColl.Attributes.Item(i).InnerText);
			}
			else if(i==2)
			{
				hInfo.skill =  bool.Parse(itemColl.Attributes.Item(i).InnerText);
			}
		}
		dic_HeroInfo.Add(Hname,hInfo);
	}
	/// <summary>
	/// 修改玩家存档里某个节点的值。
	/// </summary>
	/// <param name="node">Node.</param>
	/// <param name="param">Parameter.</param>
	public void ChangeNodeParam(string node,string param)
	{
		// The edit starts from the file on disk, not from the in-memory dictionaries.
		string fn = filePath+curfileName+".xml";
		//3.用XmlDocment类读取文件
		XmlDocument xmldoc =new XmlDocument();
		xmldoc.XmlResolver = null;
		if(IsDebug)
		{
			xmldoc.Load(fn);
		}
		else
		{
			xmldoc.LoadXml(Coding.GetInstance().Decode(filePath+curfileName));
		}
		// WriteConfigFile adds no XML declaration, so FirstChild is the userID root element.
		XmlNode root = xmldoc.FirstChild;
		XmlNode rnode = ReSearchNode(root,node);
		// Only the level and gold nodes change anything. For other names the document is saved
		// back unchanged.
		if(rnode.Name=="level")
		{
			((XmlElement)rnode).SetAttribute("number",param);
			// The field is updated as well, although ReadeConfigFile below sets it again from the
			// saved file.
			_level = int.Parse(param);
		}
		else if(rnode.Name=="gold")
		{
			rnode.InnerText = param;
			_golds = int.Parse(param);
		}

		// After saving, ReadeConfigFile reloads every dictionary and field from the updated file.
		if(IsDebug)
		{
			xmldoc.Save(fn);
		}
		else
		{
			Coding.GetInstance().Encoding(xmldoc.InnerXml,filePath+curfileName);
		}
		//文件重新读取
		ReadeConfigFile();
	}
	/// <summary>
	/// 改节点的属性
	/// </summary>
	/// <param name="node">节点名</param>
	/// <param name="attribute_name">属性名</param>
	/// <param name="param">设定值</param>
	public void ChangeNodeAttribute(string node,string attribute_name,string param)
	{
		//创建xmldocment 类对象，读取文件

		string fn = filePath+curfileName+".xml";
		//3.用XmlDocment类读取文件
		XmlDocument xmldoc =new XmlDocument();
		xmldoc.XmlResolver = null;
		if(IsDebug)
		{
			xmldoc.Load(fn);
		}
		else
		{
			xmldoc.LoadXml(Coding.GetInstance().Decode(filePath+curfileName));
		}

		XmlNode root = xmldoc.FirstChild;
		XmlNode rnode = root;
		// ReSearchNode looks only at descendants, so a name that matches the root, such as
		// "userID", is edited on the root itself.
		if(root.Name!=node)
		{
			rnode = ReSearchNode(root,node);
		}
		// For example, calling this with "level1001", "clear" and "true" finds the existing
		// attribute and sets it, and the reread then makes dic_levelInfo["level1001"].clear true.
		// Only existing attributes are found; none is added.
		XmlNode aname =  ReSearchAttribute(rnode,attribute_name); 
		aname.InnerText = param;
		//这里要判断是否是IsDebug模式
		if(IsDebug)
		{
			xmldoc.Save(fn);
		}
		else
		{
			Coding.GetInstance().Encoding(xmldoc.InnerXml,filePath+curfileName);
		}
		//文件重新读取
		ReadeConfigFile();
	}
	/// <summary>
	/// The path comes from the fileName argument, but the reread afterwards always loads the fixed
	/// common file through ReadFile_Common.
	/// </summary>
	public void ChangeNodeAb_Common(string fileName,string node,string attribute_name,string param)
	{
		//创建xmldocment 类对象，读取文件

		string fn = filePath+fileName+".xml";
		//3.用XmlDocment类读取文件
		XmlDocument xmldoc =new XmlDocument();
		xmldoc.XmlResolver = null;
		if(IsDebug)
			xmldoc.Load(fn);
		else
		{
			xmldoc.LoadXml(Coding.GetInstance().Decode(filePath+fileName));
		}

		//把根节点拿回
		XmlNode root = xmldoc.FirstChild;
		XmlNode rnode = root;
		// As in ChangeNodeAttribute, a node named like the root is edited on the root itself; for
		// the common file the usual target is "common".
		if(root.Name!=node)
		{
			rnode = ReSearchNode(root,node);
		}
		XmlNode aname =  ReSearchAttribute(rnode,attribute_name); 
		aname.InnerText = param;
		//这里要判断是否是IsDebug模式
		if(IsDebug)
			xmldoc.Save(fn);
		else
		{
			Coding.GetInstance().Encoding(xmldoc.InnerXml,filePath+fileName);
		}
		//文件重新读取
		ReadFile_Common();
	}
	#endregion
	#region 其他
	/// <summary>
	/// 递归查找节点
	/// </summary>
	/// <returns>The search node.</returns>
	/// <param name="root">Root.</param>
	/// <param name="name">Name.</param>
	private XmlNode ReSearchNode(XmlNode root,string name)
	{
		// Searches depth-first, checking each child before descending into it, and returns the
		// first match in document order. It returns null when no descendant has the name.
		XmlNode resultNode = null;
		if(root.ChildNodes.Count>0)
		{
			foreach(XmlNode childnode in root.ChildNodes)
			{
				if(childnode.Name==name)
				{
					return childnode;
				}
				resultNode = ReSearchNode(childnode,name);
				if(resultNode!=null && resultNode.Name==name)
				{	
					return resultNode;
				}
			}
		}
		return resultNode;
	}
	/// <summary>
	/// 查找某节点的属性
	/// </summary>
	/// <returns>The search attribute.</returns>
	/// <param name="root">Root.</param>
	/// <param name="name">Name.</param>
	private XmlNode ReSearchAttribute(XmlNode root,string name)
	{
		// Returns the first attribute with exactly this name, or null when there is none. It never
		// creates one.
		XmlNode resultNode = null;
		if(root.Attributes.Count>0)
		{
			foreach(XmlNode childnode in root.Attributes)
			{
				if(childnode.Name==name)
				{

					return childnode;
				}
			}
		}
		return resultNode;
	}
	public void SetCurDataFile(string acount)
	{
		// "yk" maps to PlayerData_yk, and any other account is appended directly, so "123" gives
		// PlayerData123.
		if(acount!="yk")
		{
			curfileName = fileName + acount;
		}
		else
		{
			curfileName = fileName+"_yk";
		}
		// Loads the chosen account's file, creating it with defaults if it does not exist yet.
		CreateFileConfig();
	}
	#region 重置相关信息

	/// <summary>
	/// 重置玩家配置文件默认值
	/// </summary>
	public void ResetPlayerConfigFile()
	{
		// The dictionaries are empty after ResetInfo, so this overwrites the current account's
		// save with all defaults.
		ResetInfo();
		WriteConfigFile();
	}
	/// <summary>
	/// 重置参数信息
	/// </summary>
	private void ResetInfo()
	{
		// Clears only per-account state. commonInfo, SoundIsOn, playerInfo and verNo are left
		// unchanged.
		dic_levelInfo.Clear();
		dic_HeroInfo.Clear();
		dic_Pets.Clear();
		dic_ShopInfo.Clear();
		dic_ItemInfo.Clear();
		dic_GuideInfo.Clear();
		_golds = 0;
		_level = 1003;
		_money = 0;
		useHero = "archer";
		usePet = string.Empty;
		exceptRune = -1;
		lastDieRune = 0;//记录下上次死亡时的符文，重玩的时候需要生成这个类型的符文
		lastRuneDieTimes = 0;//死亡次数，用于次数累加记录，当满足特定次数时问题会变化，若出现类型的符文还是这个类型，则重进当前关卡，直到出现其他类型，再回复
		lastChooseMainLevel = 1;//在选主线关卡界面记录下来当前选中的主线关卡号
	}
	/// <summary>
	/// 检查某个关卡是否已解锁(是以 大关的形式)
	/// 必须要指定难度，因为1-2与1-5的关数相同，但难度不同，解锁情况也不同。
	/// </summary>
	/// <returns><c>true</c>, if level unlocked was issed, <c>false</c> otherwise.</returns>
	/// <param name="level">Level.</param>
	/// <param name="subLevel">子关数.这个参数应该为 大关的 子关。比如第6小关放入参数的时候应在方法内部转化为1-6关卡，再在方法内部转换为 （1，6）</param>
	public bool IsLevelUnlocked(int level,int subLevel)
	{
		//难度系数
		int diffLevel = Level/1000;
		// For example, with Level 2003 the difficulty is 2 and the sub-level is 3. Any level of
		// difficulty 1 is unlocked, difficulty 2 up to sub-level 3 is unlocked, and difficulty 3
		// or above is locked.
		int _sublevel = Level%1000;
		// For values below 1000 the value itself is used as the difficulty with sub-level 5. For
		// example, Level 5 unlocks everything below difficulty 5 and difficulty 5 up to sub-level
		// 5.
		if(Level<1000)//1000以下的都是引导关
		{
			diffLevel = Level;
			_sublevel =5 ;
		}
		// Any lower difficulty is fully unlocked, the current difficulty is unlocked up to the
		// stored sub-level, and higher difficulties stay locked.
		if(level<diffLevel)
		{
			return true;
		}
		else if(level==diffLevel)
		{
			
			if(subLevel<=_sublevel)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		else
		{
			return false;
		}
	}
	#endregion
	#endregion
}
