/*
 * Holds the shop's fixed product table (price, gold granted and product id per pack) behind a lazy
 * singleton, and turns purchase reports into save-data changes through XmlHelper. CountPrice picks
 * a gold pack for a needed amount, IOSInputProduct credits purchases of a product id, IOSchangeXml
 * bumps one purchase counter, and GetDescribe returns Chinese display text for a product id.
 * Products are matched only by comparing the incoming id with each pack's desc field.
 */
using UnityEngine;

public class MoneyInfo {

    /// <summary>
    /// Gift pack: price in money, gold granted, whether it unlocks the dragon, and desc holding the
    /// product id. The constructor takes desc before the flag.
    /// </summary>
    public struct NewGiftStruct
    {
        public float money;
        public float gold;
        public bool dragon;
        public string desc;
        public NewGiftStruct(float m, float g,string d,bool b) { money = m; gold = g; dragon = b; desc = d; }
    }

    /// <summary>
    /// Gold pack. firstExtra is the first-purchase bonus and defaults to 0 when omitted.
    /// </summary>
    public struct GoldStrut
    {
        public float money;
        public float gold;
        public float firstExtra;
        public string desc;

        public GoldStrut(float m, float g, string d, float e = 0) { money = m; gold = g;desc = d; firstExtra = e; }
    }

    /// <summary>
    /// One value per level from 2 to 9, set in order by the constructor.
    /// </summary>
    public struct LevelStruct
    {
        public float level2;
        public float level3;
        public float level4;
        public float level5;
        public float level6;
        public float level7;
        public float level8;
        public float level9;
        public LevelStruct(float l2, float l3, float l4, float l5,float l6, float l7, float l8, float l9)
        {
            level2 = l2;level3 = l3;
            level4 = l4;level5 = l5;level6 = l6; level7 = l7;level8 = l8;level9 = l9;
        }
    }

    private static MoneyInfo _instance = null;
    /// <summary>
    /// Same product id as gold3, so an id match for this pack lands in gold3's branches below.
    /// </summary>
    public static readonly GoldStrut pushGold = new GoldStrut(30f, 7000f, "com.tencent.tmgp.melmelia.Package_14");
    public static readonly GoldStrut gold1 = new GoldStrut(6f, 1000f, "com.tencent.tmgp.melmelia.Package_11");
    /// <summary>
    /// Grants no gold. For this id, IOSInputProduct unlocks four heroes instead.
    /// </summary>
    public static readonly GoldStrut gold2 = new GoldStrut(108f, 0f, "com.tencent.tmgp.melmelia.Package_18");
    public static readonly NewGiftStruct newgift = new NewGiftStruct(18f, 2000f, "com.tencent.tmgp.melmelia.Package_13", true);
    public static readonly GoldStrut gold3 = new GoldStrut(30f, 3000f, "com.tencent.tmgp.melmelia.Package_14", 1500);
    public static readonly GoldStrut gold4 = new GoldStrut(50f, 5000f, "com.tencent.tmgp.melmelia.Package_15", 5000);
    /// <summary>
    /// Level-unlock pack: IOSInputProduct charges levelMoney per unit and raises the level rather
    /// than granting gold.
    /// </summary>
    public static readonly GoldStrut gold5 = new GoldStrut(6f, 0f, "com.tencent.tmgp.melmelia.Package_16");
    public static readonly float gold6PidMoney = 6;
    public static readonly float levelMoney = 6;
    public static MoneyInfo GetInstance()
    {
        if (_instance == null)
        {
            _instance = new MoneyInfo();
        }
        return _instance;
    }

    /// <summary>
    /// Returns the first pack, in the order gold1, gold2, gold3, gold4, whose gold covers d, and
    /// gold4 when none does. gold2 grants 0 gold, so it never wins for positive d. For d = 500 the
    /// result is gold1. For d = 2500, gold1 and gold2 fall short and gold3 (3000) is returned. For
    /// d = 8000 the chain falls through to gold4.
    /// </summary>
    public GoldStrut CountPrice(float  d)
    {
        if (gold1.gold - d >= 0)
        {
            return gold1;
        }
        else if (gold2.gold - d >= 0)
        {
            return gold2;
        }
        else if (gold3.gold - d >= 0)
        {
            return gold3;
        }
        else if (gold4.gold - d >= 0)
        {
            return gold4;
        }
        else
        {
            return gold4;
        }
    }

    /// <summary>
    /// allCount is the total number of purchases reported for packegeName. Each branch subtracts
    /// the count already recorded in that pack's shop entry (p7, p8, p9, p10, p11 or p6) and stops
    /// if nothing new remains. It then adds gold and spent money for the new units and writes the
    /// new-unit count into pcount. Example for gold1: 3 reported and 1 recorded leave 2 new units,
    /// which add 2000 gold and 12 money, and pcount becomes 2. An unmatched id changes nothing.
    /// </summary>
    public void IOSInputProduct(string packegeName,int allCount = 1)
    {
        if (packegeName == gold1.desc)
        {
            allCount -= XmlHelper.GetInstance().dic_ShopInfo["p7"].Pcount;
            if (allCount <= 0)
            {
                return;
            }
            float g = gold1.gold*allCount + XmlHelper.GetInstance().Golds;
            float m = gold1.money*allCount + XmlHelper.GetInstance().Money;
            XmlHelper.GetInstance().ChangeNodeAttribute("p7", "pcount", allCount.ToString());
            XmlHelper.GetInstance().ChangeNodeParam("gold", g.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", m.ToString());
        }
        else if (packegeName == gold2.desc)
        {
            allCount -= XmlHelper.GetInstance().dic_ShopInfo["p8"].Pcount;
            if (allCount <= 0)
            {
                return;
            }
            float g = gold2.gold*allCount + XmlHelper.GetInstance().Golds;
            float m = gold2.money*allCount + XmlHelper.GetInstance().Money;
            XmlHelper.GetInstance().ChangeNodeAttribute("p8", "pcount", allCount.ToString());
            XmlHelper.GetInstance().ChangeNodeParam("gold", g.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", m.ToString());
            // Marks the four hero entries as owned. The gold added for this pack is 0.
            XmlHelper.GetInstance().ChangeNodeAttribute("archer", "exit", "true");
            XmlHelper.GetInstance().ChangeNodeAttribute("caster", "exit", "true");
            XmlHelper.GetInstance().ChangeNodeAttribute("robot", "exit", "true");
            XmlHelper.GetInstance().ChangeNodeAttribute("saber", "exit", "true");
        }
        else if (packegeName == newgift.desc)
        {
            allCount -= XmlHelper.GetInstance().dic_ShopInfo["p9"].Pcount;
            if (allCount <= 0)
            {
                return;
            }
            // Unlike the other packs, gold and money are added once however many new units remain.
            float g = newgift.gold + XmlHelper.GetInstance().Golds;
            float m = newgift.money + XmlHelper.GetInstance().Money;
            XmlHelper.GetInstance().ChangeNodeAttribute("p9", "pcount", allCount.ToString());
            XmlHelper.GetInstance().ChangeNodeParam("gold", g.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", m.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("dragon", "exit", "true");
        }
        else if (packegeName == gold3.desc)
        {
            allCount -= XmlHelper.GetInstance().dic_ShopInfo["p10"].Pcount;
            if (allCount <= 0)
            {
                return;
            }
            float g = gold3.gold*allCount + XmlHelper.GetInstance().Golds;
            float m = gold3.money*allCount + XmlHelper.GetInstance().Money;
            XmlHelper.GetInstance().ChangeNodeAttribute("p10", "pcount", allCount.ToString());
            XmlHelper.GetInstance().ChangeNodeParam("gold", g.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", m.ToString());
        }
        else if (packegeName == gold4.desc)
        {
            allCount -= XmlHelper.GetInstance().dic_ShopInfo["p11"].Pcount;
            if (allCount <= 0)
            {
                return;
            }
            float g = gold4.gold*allCount + XmlHelper.GetInstance().Golds;
            float m = gold4.money*allCount + XmlHelper.GetInstance().Money;
            XmlHelper.GetInstance().ChangeNodeAttribute("p11", "pcount", allCount.ToString());
            XmlHelper.GetInstance().ChangeNodeParam("gold", g.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", m.ToString());

        }
        else if (packegeName == gold5.desc)
        {
            allCount -= XmlHelper.GetInstance().dic_ShopInfo["p6"].Pcount;
            if (allCount <= 0)
            {
                return;
            }
            float money1 = levelMoney *allCount + XmlHelper.GetInstance().Money;
            // Level rises by one per new unit, capped at 9: level 8 with 3 units gives 9.
            int level = XmlHelper.GetInstance().Level + allCount;
            if (level >= 9)
            {
                level = 9;
            }
            XmlHelper.GetInstance().ChangeNodeAttribute("shop", "money", money1.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("p6", "pcount", allCount.ToString());
            XmlHelper.GetInstance().ChangeNodeAttribute("level", "number", level.ToString());
        }
    }

    /// <summary>
    /// Only "gold1" has an effect, adding one to p1's purchase count. "gold2" and any other name
    /// are ignored.
    /// </summary>
    public void IOSchangeXml(string pNmae)
    {
        if (pNmae == "gold1")
        {
            int num = XmlHelper.GetInstance().dic_ShopInfo["p1"].Pcount + 1;
            XmlHelper.GetInstance().ChangeNodeAttribute("p1", "pcount", num.ToString());
        }
        else if (pNmae == "gold2")
        {

        }
    }

    public string GetDescribe(string productId)
    {
        // Generic label returned when the id matches no pack.
        string str = "道具";
        if (productId == gold1.desc)
        {
            str = gold1.gold + "金币";
        }
        else if (productId == gold2.desc)
        {
            str = "全部英雄,限购一次";
        }
        else if (productId == newgift.desc)
        {
           str= "龙宝宝一只还有"+newgift.gold+"金币,限购一次";
        }
        else if (productId == gold3.desc)
        {
            str = gold3.gold + "金币,首次购买额外赠送1500金币";
        }
        else if (productId == gold4.desc)
        {
            str = gold4.gold + "金币,首次购买额外赠送5000金币";
        }
        else if (productId == gold5.desc)
        {
            str = "开通一个关卡";
        }
        return str;
    }
}
