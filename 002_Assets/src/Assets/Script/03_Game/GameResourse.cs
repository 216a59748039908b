/*
 * A lazily created singleton that loads game assets and per-level JSON tables and keeps them in
 * public dictionaries for the rest of the game to read. Asset loaders fetch named asset bundles
 * through AssetBundleMgr. For monsters and audio there are also coroutines that read the manifest,
 * load the bundle's dependencies first, then the bundle itself, and key each asset by its name.
 * Table loaders take JSON from Resources, from a Test_tables folder when XmlHelper's IsDebug is
 * set, or from the tables bundle, and rebuild the mode, monster and boss entries. Bool guards make
 * repeated loads return early until UnLoadGameAsset clears the caches and resets the guards it
 * handles.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using myLitJson;
using System;
using QFramework;
using System.IO;
using Object = UnityEngine.Object;

/// <summary>
/// There is no constructor logic, so every dictionary starts empty and every guard starts false
/// until a loader or UnLoadGameAsset touches them.
/// </summary>
public class GameResourse
{

    #region 配置表数据结构
    /// <summary>
    /// One row of a numbered level's mode table, stored in dicMode under its bo value. Speed is
    /// read from a whole-number JSON value and widened to float.
    /// </summary>
    public struct ModeConfig
    {
        public int bo;
        public int MonsterID;
        public float Delay;
        public float Speed;
    }
    /// <summary>
    /// One row of the level 0 mode table, stored in dicUnMode under bo. Unlike ModeConfig, it holds
    /// an array of monster IDs plus AccSpeed and AccSpeedPer from the same row.
    /// </summary>
    public struct ModeUnlimitConfig
    {
        public int bo;
        public float Speed;
        public float Delay;
        public int[] MonsterID;
        public float AccSpeed;
        public float AccSpeedPer;
    }
    /// <summary>
    /// One row of a monster table, stored in dicMonster under MonsterID. X, Y_min and Y_max come
    /// from the JSON keys x, y.min and y.max, and Symbols comes from the Symbols array.
    /// </summary>
    public struct MonsterConfig
    {
        public int MonsterID;
        public string MonsterName;
        public int NumberOfSymbols;
        public int[] Symbols;
        public float X;
        public float Y_min;
        public float Y_max;
        public int Method;

    }
    /// <summary>
    /// Has the same fields as MonsterConfig and is read with the same JSON keys from the boss table
    /// into dicBoss.
    /// </summary>
    public struct BossConfig
    {
        public int MonsterID;
        public string MonsterName;
        public int NumberOfSymbols;
        public int[] Symbols;
        public int Method;
        public float X;
        public float Y_min;
        public float Y_max;

    }
    /// <summary>
    /// Held as the single value boss_DaxingxingConfig rather than per row, because its loader keeps
    /// only the last row of its table.
    /// </summary>
    public struct Boss_DaxingxingConfig
    {
        public int Count;
        public int[] MonsterIDs;

    }
    /// <summary>
    /// Held as the single value boss_KulouwangConfig, filled the same last-row-wins way as the
    /// other single boss configs.
    /// </summary>
    public struct Boss_KulouwangConfig
    {
        public int Count;
        public int[] MonsterIDs;

    }
    /// <summary>
    /// Held as the single value boss_SishenConfig, reset and refilled whole each time its loader
    /// runs.
    /// </summary>
    public struct Boss_SishenConfig
    {
        public int Count;
        public int[] MonsterIDs;

    }
    /// <summary>
    /// One row of the bianxingjingang table, stored in dicBossBXJG under Mname, which is read from
    /// the JSON key MName.
    /// </summary>
    public struct Boss_Bianxingjingang
    {
        public string Mname;
        public int[] MonsterIDs;
        public float Speed;


    }
    #endregion

    #region 异步加载标记
    private class AsyncAssetlabel
    {
        public bool isRuneTextureObjDone;
        public bool isMonsterPrefabsDone;
        public bool isPetsPrefabDone;
        public bool isEffectPrefabDone;
        public bool isAudioDone;
        public bool isUIEffect;
        public bool isWordTex;

    }
    #endregion

    /// <summary>
    /// Guard flags for the loaders below: once a flag is set, the matching loader returns without
    /// doing anything. The public ones can also be set or cleared from outside this class.
    /// </summary>
    bool IsReadRuneTextureObj;
    public bool IsLoadMonsterPrefabs;
    public bool IsLoadPetsPrefabs;
    bool IsLoadEffectPrefabs;
    public bool isLoadAudioResourse;
    bool isLoadUIEffect;
    bool isLoadWordTex;
    #region 数据缓存池

    /// <summary>
    /// Rune textures from the bundles method1ab to method4ab, one dictionary per bundle, each keyed
    /// by asset name and filled together by ReadRuneTextureObj.
    /// </summary>
    public Dictionary<string, Texture> dicRuneMehtod1 = new Dictionary<string, Texture>();
    public Dictionary<string, Texture> dicRuneMehtod2 = new Dictionary<string, Texture>();
    public Dictionary<string, Texture> dicRuneMehtod3 = new Dictionary<string, Texture>();
    public Dictionary<string, Texture> dicRuneMehtod4 = new Dictionary<string, Texture>();
    /// <summary>
    /// Textures from wordab, filled by LoadWordTexture. UnLoadGameAsset does not clear this
    /// dictionary.
    /// </summary>
    public Dictionary<string, Texture> dicWord = new Dictionary<string, Texture>();


    /// <summary>
    /// Sprites and Texture2D assets from skillab, which ReadRuneTextureObj sorts into these two
    /// dictionaries by runtime type.
    /// </summary>
    public Dictionary<string, Sprite> dicRuneSprite = new Dictionary<string, Sprite>();
    public Dictionary<string, Texture2D> dicRuneTex = new Dictionary<string, Texture2D>();
    public Dictionary<string, Sprite> dicUISprite = new Dictionary<string, Sprite>();
    public Dictionary<string, AudioClip> dicAudio = new Dictionary<string, AudioClip>();
    public Dictionary<string, GameObject> dicUIEffect = new Dictionary<string, GameObject>();
    /// <summary>
    /// Mode rows for numbered levels and for level 0. The mode loaders clear both dictionaries and
    /// then fill only the one that matches the level.
    /// </summary>
    public Dictionary<int, ModeConfig> dicMode = new Dictionary<int, ModeConfig>();
    public Dictionary<int, ModeUnlimitConfig> dicUnMode = new Dictionary<int, ModeUnlimitConfig>();
    public Dictionary<int, MonsterConfig> dicMonster = new Dictionary<int, MonsterConfig>();
    public Dictionary<string, GameObject> dicMonsterPrefabs = new Dictionary<string, GameObject>();
    public Dictionary<string, GameObject> dicEffectPrefabs = new Dictionary<string, GameObject>();
	public Dictionary<int,BossConfig> dicBoss=new Dictionary<int, BossConfig>();
    public Dictionary<string, GameObject> dicPets = new Dictionary<string, GameObject>();
    public Dictionary<string, Boss_Bianxingjingang> dicBossBXJG=new Dictionary<string, Boss_Bianxingjingang>();
    /// <summary>
    /// Single boss configs that their loaders replace with a fresh struct before parsing, so they
    /// never keep values from an earlier level.
    /// </summary>
    public Boss_KulouwangConfig boss_KulouwangConfig=new Boss_KulouwangConfig();
    public Boss_DaxingxingConfig boss_DaxingxingConfig=new Boss_DaxingxingConfig();
    public Boss_SishenConfig boss_SishenConfig = new Boss_SishenConfig();
    #endregion


    #region 旧方法
    static GameResourse instance = null;
    public static  int loadedLevel;


    /// <summary>
    /// Creates the shared instance on the first call and returns that same instance on every later
    /// call.
    /// </summary>
    public static GameResourse GetInstance()
    {
        if (instance == null)
        {
            instance = new GameResourse();
        }
        return instance;
    }
    /// <summary>
    /// Selects what UnLoadGameAsset clears. All is -1, so the other members run from 0
    /// (RuneTexture) to 9 (audio). KulouWangTable and DaXingXingTable have no case and fall to the
    /// default branch, which clears nothing.
    /// </summary>
    public enum UnType
    {
        All=-1,
        RuneTexture,
        RuneSprite,
        ModeTable,
        MonsterTable,
        MonsterPrefabs,
        EffectPrefabs,
        BossTable,
        KulouWangTable,
        DaXingXingTable,
        audio

    }

    /// <summary>
    /// 释放显存缓存池，当换场景时必须释放
    /// </summary>
    public  void UnLoadGameAsset(params UnType[] unloadcontent)
    {
        // Each requested type is handled in turn, and repeating a type just clears again. With no
        // arguments the loop does nothing and only the final unload runs.
        foreach (UnType item in unloadcontent)
        {
            switch (item)
            {
                // All clears the same caches as the single cases combined. It leaves dicUnMode,
                // dicPets, dicUIEffect, dicWord, dicBossBXJG and the three single boss configs as
                // they are.
                case UnType.All:
                    dicBoss.Clear();
                    dicEffectPrefabs.Clear();
                    dicMode.Clear();
                    dicMonsterPrefabs.Clear();
                    dicMonster.Clear();
                    dicRuneSprite.Clear();
                    dicRuneMehtod1.Clear();
                    dicRuneMehtod2.Clear();
                    dicRuneMehtod3.Clear();
                    dicRuneMehtod4.Clear();
                    dicRuneTex.Clear();
                    // Resets the same guard as the RuneTexture case, so ReadRuneTextureObj will
                    // run again on its next call.
                    IsReadRuneTextureObj = false;
                    dicAudio.Clear();
                    isLoadAudioResourse = false;
                    break;
                case UnType.BossTable:
                    dicBoss.Clear();
                    break;
                case UnType.EffectPrefabs:
                    dicEffectPrefabs.Clear();
                    break;
                case UnType.ModeTable:
                    dicMode.Clear();
                    break;
                case UnType.MonsterPrefabs:
                    dicMonsterPrefabs.Clear();
                    break;
                case UnType.MonsterTable:
                    dicMonster.Clear();
                    break;
                // RuneSprite empties only the sprite dictionary and leaves IsReadRuneTextureObj
                // set, so ReadRuneTextureObj will not refill it until RuneTexture or All resets
                // the guard.
                case UnType.RuneSprite:
                    dicRuneSprite.Clear();
                    break;
                case UnType.RuneTexture:
                    dicRuneMehtod1.Clear();
                    dicRuneMehtod2.Clear();
                    dicRuneMehtod3.Clear();
                    dicRuneMehtod4.Clear();
                    dicRuneSprite.Clear();
                    dicRuneTex.Clear();
                    // Resetting the guard lets ReadRuneTextureObj run again. All six dictionaries
                    // it fills are cleared first so its Add calls do not meet names that are
                    // already present and throw.
                    IsReadRuneTextureObj = false;
                    break;
                case UnType.audio:
                    dicAudio.Clear();
                    // The audio guard is reset along with the cache so any of the three audio
                    // loaders can fill dicAudio again without duplicate names.
                    isLoadAudioResourse = false;
                    break;
                default:
                    break;
            }
        }
        // Runs once after all requested clears. Assets whose last reference was a cleared
        // dictionary entry can then be released.
        Resources.UnloadUnusedAssets();
    }
    /// <summary>
    /// Has no guard check. It hands AssetBundleMgr a callback that empties dicPets and refills it
    /// from the petab objects, so running it again replaces the cache instead of adding duplicates.
    /// </summary>
    public void LoadPetsPrefabsAsync()
    {
        string abpath = "petab";
        QSingleton<AssetBundleMgr>.Instance.LoadFromFileAsync(abpath, typeof(GameObject), delegate (UnityEngine.Object[] objs)
        {

            // The flag is set only inside the callback, so it stays false until the callback runs,
            // and LoadPetsPrefabs can still load before then.
            IsLoadPetsPrefabs = true;
            dicPets.Clear();
            GameObject[] prefabs = new GameObject[objs.Length];
            for (int i = 0; i < prefabs.Length; i++)
            {
                prefabs[i] = objs[i] as GameObject;
                dicPets.Add(prefabs[i].name, prefabs[i]);
            }
        }
        );
    }
    /// <summary>
    /// Synchronous petab load, skipped once IsLoadPetsPrefabs has been set by either pets loader.
    /// Unlike the callback version it adds entries without clearing, so dicPets must not already
    /// hold these names.
    /// </summary>
    public void LoadPetsPrefabs()
    {
        if (!IsLoadPetsPrefabs)
        {
            // The guard is set before loading, as in the other synchronous loaders, so an
            // exception partway through leaves it set and later calls skip the load.
            IsLoadPetsPrefabs = true;
            string abpath = "petab";
            Object[] objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(abpath, typeof(GameObject));
            GameObject[] prefabs = new GameObject[objs.Length];
            for (int i = 0; i < prefabs.Length; i++)
            {
                prefabs[i] = objs[i] as GameObject;
                dicPets.Add(prefabs[i].name, prefabs[i]);
            }

        }
    }

    //************************特效******************************
    public void LoadUIEffectPrefabs()
    {
        // Fills dicUIEffect from uieffectab once. isLoadUIEffect is private and is only ever set
        // to true in this class, so the guard stays set for the life of the instance.
        if (!isLoadUIEffect)
        {
            isLoadUIEffect = true;
            string abpath = "uieffectab";
            Object[] objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(abpath, typeof(GameObject));
            GameObject[] prefabs = new GameObject[objs.Length];
            for (int i = 0; i < prefabs.Length; i++)
            {
                prefabs[i] = objs[i] as GameObject;
                dicUIEffect.Add(prefabs[i].name, prefabs[i]);
            }
        }
    }
    /// <summary>
    /// Same as LoadUIEffectPrefabs except that it passes true as LoadFromFile's third argument.
    /// Both share isLoadUIEffect, so whichever runs first is the only one that loads.
    /// </summary>
    public void LoadUIEffectPrefabsAtStartScene()
    {
        if (!isLoadUIEffect)
        {
            isLoadUIEffect = true;
            string abpath = "uieffectab";
            Object[] objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(abpath, typeof(GameObject),true);
            GameObject[] prefabs = new GameObject[objs.Length];
            for (int i = 0; i < prefabs.Length; i++)
            {
                prefabs[i] = objs[i] as GameObject;
                dicUIEffect.Add(prefabs[i].name, prefabs[i]);
            }
        }
    }
    /// <summary>
    /// A coroutine that loads monab and its dependencies directly through AssetBundle instead of
    /// AssetBundleMgr.LoadFromFile, and must be run with StartCoroutine. IsLoadMonsterPrefabs is
    /// set only after every prefab is in dicMonsterPrefabs.
    /// </summary>
    public IEnumerator LoadMonsterPrefabsAsync()
    {
        if (!IsLoadMonsterPrefabs)
        {
            string abName = "monab";
            // 加载Mainfest文件
            string saPath = QSingleton<AssetBundleMgr>.Instance.LoadFromFilePath();
            // The manifest bundle is named after the bundle folder itself. For a root ending in
            // /AB, allPath becomes that root plus /AB. With no slash, LastIndexOf gives -1, so the
            // whole root string is used as the name.
            string allPath = saPath.Substring(saPath.LastIndexOf('/') + 1);
            allPath = saPath + "/" + allPath;
            AssetBundle ab = AssetBundle.LoadFromFile(allPath);
            // The manifest asset is taken out and its bundle is unloaded with false, which keeps
            // the manifest object usable for the dependency lookup below.
            AssetBundleManifest mainfest = (AssetBundleManifest)ab.LoadAsset("assetbundlemanifest");
            ab.Unload(false);
            // 加载该AB依赖的ab到内存
            string[] dps = mainfest.GetAllDependencies(abName);
            // Dependencies are loaded first, one at a time, so that references from monab's
            // prefabs to shared assets resolve. They are kept in subAB so they can be unloaded
            // afterwards.
            AssetBundle[] subAB = new AssetBundle[dps.Length];
            for (int i = 0; i < dps.Length; i++)
            {
                string dpsPath = saPath + "/" + dps[i];
                AssetBundleCreateRequest dpsResuilt = null;
                dpsResuilt = AssetBundle.LoadFromFileAsync(dpsPath);
                // WaitWhile re-checks the request each frame and resumes the coroutine once isDone
                // is true.
                yield return new WaitWhile(() => dpsResuilt.isDone == false);
                subAB[i] = dpsResuilt.assetBundle;
            }

            // 加载该ab到内存
            string needABPath = saPath + "/" + abName;
            AssetBundleCreateRequest resuiltNeedAB = null;
            resuiltNeedAB = AssetBundle.LoadFromFileAsync(needABPath);
            // This wait and the next one write a log line on every frame they check.
            yield return new WaitWhile(() => { Debug.Log("resuiltNeedAB:" + resuiltNeedAB.isDone); return resuiltNeedAB.isDone == false; });

            // Only GameObject assets are requested. Each is copied into the dictionary under its
            // name, and a repeated name throws from Add before the guard is set.
            AssetBundleRequest resuiltObj = resuiltNeedAB.assetBundle.LoadAllAssetsAsync(typeof(GameObject));
            yield return new WaitWhile(() => { Debug.Log("resuiltObj:" + resuiltObj.isDone); return resuiltObj.isDone == false; });
            UnityEngine.Object[] objArr = resuiltObj.allAssets;
            GameObject[] MonsterPrebObjs = new GameObject[objArr.Length];
            for (int i = 0; i < MonsterPrebObjs.Length; i++)
            {
                MonsterPrebObjs[i] = objArr[i] as GameObject;
                dicMonsterPrefabs.Add(MonsterPrebObjs[i].name, MonsterPrebObjs[i]);
            }

            // Bundles are unloaded with false only after the prefabs are taken out, so the prefabs
            // stay usable while the bundle data is released.
            resuiltNeedAB.assetBundle.Unload(false);
            for (int i = 0; i < subAB.Length; i++)
            {
                // Null entries are skipped, which covers a dependency whose request produced no
                // bundle.
                if (subAB[i] != null) subAB[i].Unload(false);
            }

            IsLoadMonsterPrefabs = true;
        }
    }
    /// <summary>
    /// Synchronous monab load through AssetBundleMgr. It shares IsLoadMonsterPrefabs with the
    /// coroutine, so once either one has set the flag the other returns early.
    /// </summary>
    public void LoadMonsterPrefabs()
    {
        if (!IsLoadMonsterPrefabs)
        {
            IsLoadMonsterPrefabs = true;
            string abpath = "monab";
            Object[] objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(abpath, typeof(GameObject));
            GameObject[] prefabs = new GameObject[objs.Length];
            for (int i = 0; i < prefabs.Length; i++)
            {
                prefabs[i] = objs[i] as GameObject;
                dicMonsterPrefabs.Add(prefabs[i].name, prefabs[i]);
            }
        }
    }

    //******************音责资源**********************
    public IEnumerator LoadAudioAssetsAsync()
    {
        // Follows the same manifest, dependency, load and unload steps as LoadMonsterPrefabsAsync,
        // but for soundab. It loads only AudioClip assets into dicAudio and sets
        // isLoadAudioResourse at the very end.
        if (!isLoadAudioResourse)
        {
            string abName = "soundab";
            // 加载Mainfest文件
            string saPath = QSingleton<AssetBundleMgr>.Instance.LoadFromFilePath();
            string allPath = saPath.Substring(saPath.LastIndexOf('/') + 1);
            allPath = saPath + "/" + allPath;
            AssetBundle ab = AssetBundle.LoadFromFile(allPath);
            AssetBundleManifest mainfest = (AssetBundleManifest)ab.LoadAsset("assetbundlemanifest");
            ab.Unload(false);
            // 加载该AB依赖的ab到内存
            string[] dps = mainfest.GetAllDependencies(abName);
            AssetBundle[] subAB = new AssetBundle[dps.Length];
            for (int i = 0; i < dps.Length; i++)
            {
                string dpsPath = saPath + "/" + dps[i];
                AssetBundleCreateRequest dpsResuilt = null;
                dpsResuilt = AssetBundle.LoadFromFileAsync(dpsPath);
                yield return new WaitWhile(() => dpsResuilt.isDone == false);
                subAB[i] = dpsResuilt.assetBundle;
            }

            // 加载该ab到内存
            string needABPath = saPath + "/" + abName;
            AssetBundleCreateRequest resuiltNeedAB = null;
            resuiltNeedAB = AssetBundle.LoadFromFileAsync(needABPath);
            yield return new WaitWhile(() => { Debug.Log("resuiltNeedAB:" + resuiltNeedAB.isDone); return resuiltNeedAB.isDone == false; });

            AssetBundleRequest resuiltObj = resuiltNeedAB.assetBundle.LoadAllAssetsAsync(typeof(AudioClip));
            yield return new WaitWhile(() => { Debug.Log("resuiltObj:" + resuiltObj.isDone); return resuiltObj.isDone == false; });
            UnityEngine.Object[] objArr = resuiltObj.allAssets;
            AudioClip[] audios = new AudioClip[objArr.Length];
            for (int i = 0; i < audios.Length; i++)
            {
                audios[i] = objArr[i] as AudioClip;
                dicAudio.Add(audios[i].name, audios[i]);
            }

            resuiltNeedAB.assetBundle.Unload(false);
            for (int i = 0; i < subAB.Length; i++)
            {
                if (subAB[i] != null) subAB[i].Unload(false);
            }
            isLoadAudioResourse = true;
        }
    }
    /// <summary>
    /// Synchronous soundab load. It shares isLoadAudioResourse with the coroutine and the
    /// start-scene variant, and UnLoadGameAsset with audio or All resets that flag.
    /// </summary>
    public void LoadAudioResourses()
    {
        if (!isLoadAudioResourse)
        {
            isLoadAudioResourse = true;

            string audioPath = "soundab";
            Object[] objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(audioPath, typeof(AudioClip));
            AudioClip[] clips = new AudioClip[objs.Length];
            for (int i = 0; i < clips.Length; i++)
            {
                clips[i] = objs[i] as AudioClip;
                dicAudio.Add(clips[i].name, clips[i]);
            }
        }
    }
    /// <summary>
    /// Differs from LoadAudioResourses only by passing true as LoadFromFile's third argument, and
    /// shares the same guard.
    /// </summary>
    public void LoadAudioResoursesAtStartScene()
    {
        if (!isLoadAudioResourse)
        {
            isLoadAudioResourse = true;

            string audioPath = "soundab";
            Object[] objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(audioPath, typeof(AudioClip),true);
            AudioClip[] clips = new AudioClip[objs.Length];
            for (int i = 0; i < clips.Length; i++)
            {
                clips[i] = objs[i] as AudioClip;
                dicAudio.Add(clips[i].name, clips[i]);
            }
        }
    }
    //***************** END *******************************

    public void LoadEffectPrefabs()
    {
        // Fills dicEffectPrefabs from effectab once. UnLoadGameAsset can clear the dictionary but
        // does not reset IsLoadEffectPrefabs, so a later call returns early.
        if (!IsLoadEffectPrefabs)
        {
            IsLoadEffectPrefabs = true;
            string abpath = "effectab";
            Object[] objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(abpath, typeof(GameObject));
            GameObject[] prefabs = new GameObject[objs.Length];
            for (int i = 0; i < prefabs.Length; i++)
            {
                prefabs[i] = objs[i] as GameObject;
                dicEffectPrefabs.Add(prefabs[i].name, prefabs[i]);
            }
        }
    }
    public void LoadWordTexture()
    {
        // Loads wordab textures into dicWord once, keyed by asset name. A repeated name throws
        // from Add.
        if (!isLoadWordTex)
        {
            isLoadWordTex = true;
            string path = "wordab";
            var objs = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(path, typeof(Texture));
            foreach (var obj in objs)
            {
                dicWord.Add(obj.name, obj as Texture);
            }
        }

    }
    /// <summary>
    /// 读取符文贴图资源
    /// </summary>
    /// <returns></returns>
    public void ReadRuneTextureObj()
    {
        // Loads every rune bundle in one pass behind one guard. method1ab to method4ab each fill
        // their own dictionary, and skillab fills the sprite and Texture2D dictionaries.
        if (!IsReadRuneTextureObj)
        {
            IsReadRuneTextureObj = true;
            string path1 = "method1ab";
            Object[] obj1 = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(path1, typeof(Texture));
            for (int i = 0; i < obj1.Length; i++)
            {
                dicRuneMehtod1.Add(obj1[i].name, obj1[i] as Texture);
            }

            string path2 = "method2ab";
            Object[] obj2 = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(path2, typeof(Texture));
            for (int i = 0; i < obj2.Length; i++)
            {
                dicRuneMehtod2.Add(obj2[i].name, obj2[i] as Texture);
            }

            string path3 = "method3ab";
            Object[] obj3 = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(path3, typeof(Texture));
            for (int i = 0; i < obj3.Length; i++)
            {
                dicRuneMehtod3.Add(obj3[i].name, obj3[i] as Texture);
            }

            string path4 = "method4ab";
            Object[] obj4 = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(path4, typeof(Texture));
            for (int i = 0; i < obj4.Length; i++)
            {
                dicRuneMehtod4.Add(obj4[i].name, obj4[i] as Texture);
            }
            string path5 = "skillab";
            // skillab is requested as plain Object so that both Sprite and Texture2D assets come
            // back. Each object is sorted by type below, and objects of any other type are
            // dropped.
            Object[] obj5 = QSingleton<AssetBundleMgr>.Instance.LoadFromFile(path5, typeof(Object));
            for (int i = 0; i < obj5.Length; i++)
            {
                // The two type checks are independent, so a Sprite and a Texture2D that share a
                // name go into different dictionaries without clashing.
                if (obj5[i] is Sprite)
                {
                    dicRuneSprite.Add(obj5[i].name, obj5[i] as Sprite);
                }
                if (obj5[i] is Texture2D)
                {
                    dicRuneTex.Add(obj5[i].name, obj5[i] as Texture2D);
                }
            }
        }
    }
    /// <summary>
    /// 从Resources读取玩法配置表
    /// </summary>
    /// <param name="level"></param>
      public void  LoadLevelModeOutConfigFile_WhenLDR_Go(int level)
    {
        // Reads the level's mode table from Resources. Both mode dictionaries are emptied first,
        // so after the call only the one that matches the level holds data.
        if (dicMode.Count != 0)
        {
            dicMode.Clear();
        }
        if (dicUnMode.Count != 0)
        {
            dicUnMode.Clear();
        }
        // For level 3, the path is Tables/Level3/level3_mode_table.
        string path = "Tables/Level" + level+"/level" + level + "_mode_table";
        // Resources.Load returns null when nothing is at the path, and reading .text then throws,
        // so the table must exist for the requested level.
        string json = Resources.Load<TextAsset>(path).text;
        // Any level other than 0 uses the wave format, with one MonsterID per row. Level 0 uses
        // the unlimited format handled below.
        if (level!=0)
        {
            JsonData data = JsonMapper.ToObject(json);
            for (int i = 0; i < data.Count; i++)
            {
                ModeConfig cf = new ModeConfig();
                cf.bo = int.Parse(data[i]["bo"].ToString());
                cf.MonsterID = int.Parse(data[i]["MonsterID"].ToString());
                cf.Delay = float.Parse(data[i]["Delay"].ToString());
                // Speed is parsed with int.Parse and then stored as float, so the table value must
                // be a whole number: "3" gives 3f, while "3.5" throws FormatException.
                cf.Speed = int.Parse(data[i]["Speed"].ToString());
                // bo is the key, so two rows with the same bo throw from Add.
                dicMode.Add(cf.bo, cf);
            }
        }
        else if (level==0)
        {
            JsonData data = JsonMapper.ToObject(json);
            for (int i = 0; i < data.Count; i++)
            {
                ModeUnlimitConfig cf = new ModeUnlimitConfig();
                cf.bo = int.Parse(data[i]["bo"].ToString());
                cf.Speed = int.Parse(data[i]["Speed"].ToString());
                cf.Delay = float.Parse(data[i]["Delay"].ToString());
                // AccSpeed is parsed as a whole number like Speed, while AccSpeedPer and Delay
                // accept decimals.
                cf.AccSpeed = int.Parse(data[i]["AccSpeed"].ToString());
                cf.AccSpeedPer = float.Parse(data[i]["AccSpeedPer"].ToString());
                // MonsterID is a JSON array here, and each element is parsed separately: a row
                // with [101, 102] yields an int array of length 2.
                JsonData temp1 = data[i]["MonsterID"];
                cf.MonsterID = new int[temp1.Count];
                for (int j = 0; j < temp1.Count; j++)
                {
                    cf.MonsterID[j] = int.Parse(temp1[j].ToString());
                }
               
                dicUnMode.Add(cf.bo, cf);
            }
        }
    }
    /// <summary>
    /// 读取玩法配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadLevelModeOutConfigFile(int level)
    {
        string xml = string.Empty;
        // Debug mode reads a loose JSON file from Application.dataPath/Test_tables. Otherwise the
        // text comes from the tables bundle. Both branches clear the mode dictionaries before
        // reading.
        if (XmlHelper.GetInstance().IsDebug)
        {
            if (dicMode.Count != 0)
            {
                dicMode.Clear();
            }
            if (dicUnMode.Count != 0)
            {
                dicUnMode.Clear();
            }

            string path = Application.dataPath + "/Test_tables/Level" + level + "/level" + level + "_mode_table.json";
            if (File.Exists(path))
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    xml = reader.ReadToEnd();
                }
            }
            else
            {
                // Returning here leaves both mode dictionaries empty when the debug file for the
                // level is missing.
                return;
            }

        }
        else
        {
            if (dicMode.Count != 0)
            {
                dicMode.Clear();
            }
            if (dicUnMode.Count != 0)
            {
                dicUnMode.Clear();
            }
            string path = "level" + level + "_mode_table";
            // The whole tables bundle is loaded through AssetBundleMgr on every call and searched
            // for the asset named after the level, for example level3_mode_table. ToString on a
            // TextAsset returns its text.
            Object[] obj = QSingleton<AssetBundleMgr>.Instance.LoadFromFile("tables", typeof(Object));
            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i].name == path)
                {
                    xml = obj[i].ToString();
                    break;
                }
            }
        }
       
        // Parsing from here on matches the Resources variant, including the level 0 split and the
        // whole-number Speed.
        if (level!=0)
        {
            JsonData data = JsonMapper.ToObject(xml);
            for (int i = 0; i < data.Count; i++)
            {
                ModeConfig cf = new ModeConfig();
                cf.bo = int.Parse(data[i]["bo"].ToString());
                cf.MonsterID = int.Parse(data[i]["MonsterID"].ToString());
                cf.Delay = float.Parse(data[i]["Delay"].ToString());
                cf.Speed = int.Parse(data[i]["Speed"].ToString());
                dicMode.Add(cf.bo, cf);
            }
        }
       else  if (level==0)
        {
            JsonData data = JsonMapper.ToObject(xml);
            for (int i = 0; i < data.Count; i++)
            {
                ModeUnlimitConfig cf = new ModeUnlimitConfig();
                cf.bo = int.Parse(data[i]["bo"].ToString());
                cf.Speed = int.Parse(data[i]["Speed"].ToString());
                cf.Delay = float.Parse(data[i]["Delay"].ToString());
                cf.AccSpeed = int.Parse(data[i]["AccSpeed"].ToString());
                cf.AccSpeedPer = float.Parse(data[i]["AccSpeedPer"].ToString());
                JsonData temp1 = data[i]["MonsterID"];
                cf.MonsterID = new int[temp1.Count];
                for (int j = 0; j < temp1.Count; j++)
                {
                    cf.MonsterID[j] = int.Parse(temp1[j].ToString());
                }
                dicUnMode.Add(cf.bo, cf);
            }
        }
    }
    /// <summary>
    /// 从Resources读取怪物配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadLevelMonsterOutConfigFile_WhenLDR_Go(int level)
    {
        // Rebuilds dicMonster from Tables/LevelN/levelN_monster_table in Resources. JSON keys such
        // as "Monster name", "Number of symbols" and "y.min" contain spaces and dots and must
        // match exactly.
        if (dicMonster.Count != 0)
        {
            dicMonster.Clear();
        }
        string path = "Tables/Level" + level + "/level" + level + "_monster_table";

        string json = Resources.Load<TextAsset>(path).text;
        JsonData data = JsonMapper.ToObject(json);
        for (int i = 0; i < data.Count; i++)
        {
            MonsterConfig cf = new MonsterConfig();
            cf.MonsterID = int.Parse(data[i]["MonsterID"].ToString());
            cf.MonsterName = data[i]["Monster name"].ToString();
            cf.NumberOfSymbols = int.Parse(data[i]["Number of symbols"].ToString());
            cf.X = float.Parse(data[i]["x"].ToString());
            cf.Y_min = float.Parse(data[i]["y.min"].ToString());
            cf.Y_max = float.Parse(data[i]["y.max"].ToString());
            cf.Method = int.Parse(data[i]["Method"].ToString());
            JsonData symbols = data[i]["Symbols"];
            cf.Symbols = new int[symbols.Count];
            // Symbols becomes an array as long as the JSON array. NumberOfSymbols is read
            // separately and is not checked against that length.
            for (int j = 0; j < symbols.Count; j++)
            {
                cf.Symbols[j] =int.Parse( symbols[j].ToString());
            }

            // MonsterID is the key, so duplicate IDs in one table throw from Add.
            dicMonster.Add(cf.MonsterID, cf);
        }

    }
    /// <summary>
    /// 读取怪物配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadLevelMonsterOutConfigFile(int level)
    {
            string xml = string.Empty;
        // Unlike the mode loader, the debug branch opens the file without checking that it exists,
        // so a missing file throws from the StreamReader constructor after dicMonster has been
        // cleared.
        if (XmlHelper.GetInstance().IsDebug)
        {
            if (dicMonster.Count != 0)
            {
                dicMonster.Clear();
            }
            string path = Application.dataPath + "/Test_tables/Level" + level + "/level" + level + "_monster_table.json";
            using (StreamReader reader = new StreamReader(path))
            {
                xml = reader.ReadToEnd();
            }
        }
        else
        {
            if (dicMonster.Count != 0)
            {
                dicMonster.Clear();
            }
            string path = "level" + level + "_monster_table";
            Object[] obj = QSingleton<AssetBundleMgr>.Instance.LoadFromFile("tables", typeof(Object));
            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i].name == path)
                {
                    xml = obj[i].ToString();
                    break;
                }
            }
        }
       
        // If no asset in the tables bundle matches the name, xml is still the empty string when it
        // reaches the parser.
        JsonData data = JsonMapper.ToObject(xml);
        for (int i = 0; i < data.Count; i++)
        {
            MonsterConfig cf = new MonsterConfig();
            cf.MonsterID = int.Parse(data[i]["MonsterID"].ToString());
            cf.MonsterName = data[i]["Monster name"].ToString();
            cf.NumberOfSymbols = int.Parse(data[i]["Number of symbols"].ToString());
            cf.X = float.Parse(data[i]["x"].ToString());
            cf.Y_min = float.Parse(data[i]["y.min"].ToString());
            cf.Y_max = float.Parse(data[i]["y.max"].ToString());
            cf.Method = int.Parse(data[i]["Method"].ToString());
            JsonData symbols = data[i]["Symbols"];
            cf.Symbols = new int[symbols.Count];
            for (int j = 0; j < symbols.Count; j++)
            {
                cf.Symbols[j] = int.Parse(symbols[j].ToString());
            }

            dicMonster.Add(cf.MonsterID, cf);
        }


    }
    /// <summary>
    /// 从Resources读取boss配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadLevelBossOutConfigFile_WhenLDR_Go(int level)
    {
        // The boss counterpart of the Resources monster loader. It fills dicBoss from
        // levelN_boss_table with the same fields, keyed by MonsterID.
        if (dicBoss.Count != 0)
        {
            dicBoss.Clear();
        }
        string path = "Tables/Level" + level + "/level" + level + "_boss_table";

        string json =Resources.Load<TextAsset>(path).text;
        JsonData data = JsonMapper.ToObject(json);
        for (int i = 0; i < data.Count; i++)
        {
            BossConfig cf = new BossConfig();
            cf.MonsterID = int.Parse(data[i]["MonsterID"].ToString());
            cf.MonsterName = data[i]["Monster name"].ToString();
            cf.NumberOfSymbols = int.Parse(data[i]["Number of symbols"].ToString());
            cf.Method = int.Parse(data[i]["Method"].ToString());
            cf.X = float.Parse(data[i]["x"].ToString());
            cf.Y_min = float.Parse(data[i]["y.min"].ToString());
            cf.Y_max = float.Parse(data[i]["y.max"].ToString());
            JsonData symbols = data[i]["Symbols"];
            cf.Symbols = new int[symbols.Count];
            for (int j = 0; j < symbols.Count; j++)
            {
                cf.Symbols[j] = int.Parse(symbols[j].ToString());
            }

            dicBoss.Add(cf.MonsterID, cf);
        }
    }
    /// <summary>
    /// 读取boss配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadLevelBossOutConfigFile(int level)
    {
             string xml = string.Empty;
        // Uses the same sources as the other table loaders, and dicBoss is cleared in both
        // branches before parsing.
        if (XmlHelper.GetInstance().IsDebug)
        {
            if (dicBoss.Count != 0)
            {
                dicBoss.Clear();
            }
            string path = Application.dataPath + "/Test_tables/Level" + level + "/level" + level + "_boss_table.json";
            using (StreamReader reader = new StreamReader(path))
            {
                xml = reader.ReadToEnd();
            }
        }
        else
        {
            if (dicBoss.Count != 0)
            {
                dicBoss.Clear();
            }
            string path = "level" + level + "_boss_table";
            Object[] obj = QSingleton<AssetBundleMgr>.Instance.LoadFromFile("tables", typeof(Object));
            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i].name == path)
                {
                    xml = obj[i].ToString();
                    break;
                }
            }
        }
     
        JsonData data = JsonMapper.ToObject(xml);
        for (int i = 0; i < data.Count; i++)
        {
            BossConfig cf = new BossConfig();
            cf.MonsterID = int.Parse(data[i]["MonsterID"].ToString());
            cf.MonsterName = data[i]["Monster name"].ToString();
            cf.NumberOfSymbols = int.Parse(data[i]["Number of symbols"].ToString());
            cf.Method = int.Parse(data[i]["Method"].ToString());
            cf.X = float.Parse(data[i]["x"].ToString());
            cf.Y_min = float.Parse(data[i]["y.min"].ToString());
            cf.Y_max = float.Parse(data[i]["y.max"].ToString());
            JsonData symbols = data[i]["Symbols"];
            cf.Symbols = new int[symbols.Count];
            for (int j = 0; j < symbols.Count; j++)
            {
                cf.Symbols[j] = int.Parse(symbols[j].ToString());
            }

            dicBoss.Add(cf.MonsterID, cf);
        }
    }
    /// <summary>
    /// 读取骷髅王boss配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadBoss_KulouwangConfigFile(int level)
    {
        string xml = string.Empty;
        // The struct is replaced first, so if the table has no rows, Count stays 0 and MonsterIDs
        // stays null.
        boss_KulouwangConfig = new Boss_KulouwangConfig();

        if (XmlHelper.GetInstance().IsDebug)
        {
            string path = Application.dataPath + "/Test_tables/Level" + level + "/level" + level + "_boss_kulouwang_table.json";
            using (StreamReader reader = new StreamReader(path))
            {
                xml = reader.ReadToEnd();
            }
        }
        else
        {
            string path = "level" + level + "_boss_kulouwang_table";
            Object[] obj = QSingleton<AssetBundleMgr>.Instance.LoadFromFile("tables", typeof(Object));
            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i].name == path)
                {
                    xml = obj[i].ToString();
                    break;
                }
            }
        }
       
        JsonData data = JsonMapper.ToObject(xml);
        // Every row overwrites the same struct, so only the last row remains. With two rows, the
        // second row's Count and MonsterIDs are what callers see.
        for (int i = 0; i < data.Count; i++)
        {
            boss_KulouwangConfig.Count = int.Parse(data[i]["Count"].ToString());
            JsonData monsterIDs = data[i]["MonsterIDs"];
            boss_KulouwangConfig.MonsterIDs = new int[monsterIDs.Count];
            for (int j = 0; j < monsterIDs.Count; j++)
            {
                boss_KulouwangConfig.MonsterIDs[j] = int.Parse(monsterIDs[j].ToString());
            }
        }
    }
    /// <summary>
    /// 读取大星星boss配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadBoss_DaxingxingConfigFile(int level)
    {
        string xml = string.Empty;
        // Reset and parsed the same way as the kulouwang config. Here the array is allocated
        // before Count is read, which gives the same result.
        boss_DaxingxingConfig = new Boss_DaxingxingConfig();
        if (XmlHelper.GetInstance().IsDebug)
        {
            string path = Application.dataPath + "/Test_tables/Level" + level + "/level" + level + "_boss_daxingxing_table.json";
            using (StreamReader reader = new StreamReader(path))
            {
                xml = reader.ReadToEnd();
            }
        }
        else
        {
            string path = "level" + level + "_boss_daxingxing_table";
            Object[] obj = QSingleton<AssetBundleMgr>.Instance.LoadFromFile("tables", typeof(Object));
            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i].name == path)
                {
                    xml = obj[i].ToString();
                    break;
                }
            }
        }
       
        JsonData data = JsonMapper.ToObject(xml);
        for (int i = 0; i < data.Count; i++)
        {
            JsonData monsterIDs = data[i]["MonsterIDs"];
            boss_DaxingxingConfig.MonsterIDs = new int[monsterIDs.Count];
            boss_DaxingxingConfig.Count = int.Parse(data[i]["Count"].ToString());
            for (int j = 0; j < monsterIDs.Count; j++)
            {
                boss_DaxingxingConfig.MonsterIDs[j] =int.Parse( monsterIDs[j].ToString());
            }
        }
    }
    /// <summary>
    /// 读取司神boss配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadBoss_SishenConfigFile(int level)
    {
        string xml = string.Empty;
        // Follows the same pattern: reset the struct, read from the debug file or the tables
        // bundle, and keep only the last row.
        boss_SishenConfig = new Boss_SishenConfig();

        if (XmlHelper.GetInstance().IsDebug)
        {
            string path = Application.dataPath + "/Test_tables/Level" + level + "/level" + level + "_boss_sishen_table.json";
            using (StreamReader reader = new StreamReader(path))
            {
                xml = reader.ReadToEnd();
            }
        }
        else
        {
            string path = "level" + level + "_boss_sishen_table";
            Object[] obj = QSingleton<AssetBundleMgr>.Instance.LoadFromFile("tables", typeof(Object));
            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i].name == path)
                {
                    xml = obj[i].ToString();
                    break;
                }
            }
        }
        
        JsonData data = JsonMapper.ToObject(xml);
        for (int i = 0; i < data.Count; i++)
        {
            JsonData monsterIDs = data[i]["MonsterIDs"];
            boss_SishenConfig.MonsterIDs = new int[monsterIDs.Count];
            boss_SishenConfig.Count = int.Parse(data[i]["Count"].ToString());
            for (int j = 0; j < monsterIDs.Count; j++)
            {
                boss_SishenConfig.MonsterIDs[j] = int.Parse(monsterIDs[j].ToString());
            }
        }
    }
    /// <summary>
    /// 读取变形金刚boss配置表
    /// </summary>
    /// <param name="level"></param>
    public void LoadBoss_Bianxingjingang(int level)
    {
        string xml = string.Empty;
        // Cleared up front because each row is added under its name, and a leftover entry from an
        // earlier level would make Add throw.
        dicBossBXJG.Clear();

        if (XmlHelper.GetInstance().IsDebug)
        {
            string path = Application.dataPath + "/Test_tables/Level" + level + "/level" + level + "_boss_bianxingjingang_table.json";
            using (StreamReader reader = new StreamReader(path))
            {
                xml = reader.ReadToEnd();
            }
        }
        else
        {
            string path = "level" + level + "_boss_bianxingjingang_table";
            Object[] obj = QSingleton<AssetBundleMgr>.Instance.LoadFromFile("tables", typeof(Object));
            for (int i = 0; i < obj.Length; i++)
            {
                if (obj[i].name == path)
                {
                    xml = obj[i].ToString();
                    break;
                }
            }
        }
        
        JsonData data = JsonMapper.ToObject(xml);
        for (int i = 0; i < data.Count; i++)
        {
            Boss_Bianxingjingang cf = new Boss_Bianxingjingang();
            cf.Mname = data[i]["MName"].ToString();
            // Speed goes through int.Parse as in the mode tables, so fractional values throw.
            cf.Speed = int.Parse(data[i]["Speed"].ToString());
            JsonData monsterIDs = data[i]["MonsterIDs"];
            cf.MonsterIDs = new int[monsterIDs.Count];
            for (int j = 0; j < monsterIDs.Count; j++)
            {
                cf.MonsterIDs[j] =int.Parse( monsterIDs[j].ToString());
            }
            // Keyed by Mname, so each row in the table must have a distinct MName.
            dicBossBXJG.Add(cf.Mname, cf);
        }
    }
    #endregion

}
