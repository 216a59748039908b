/*
 * Wraps Unity's Social API for Game Center on iPhone through one lazily created shared instance.
 * Authenticate has to succeed first, because score reports, progress reports and the two native
 * UIs each check Social.localUser.authenticated and do nothing without it. ReportProgressAll turns
 * saved game state from XmlHelper and PlayerPrefs into progress values through the Acheieve
 * methods and sends one report per achievement ID. The success flags passed to the Social
 * callbacks are ignored.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class GameCenterManager {

	public bool isAuthenticated;
	static Action<bool> authenticateCallback;
	static Action<bool> reportCallback;

	/// <summary>
	/// Leaderboard ID loaded after authentication; achieve_1 to achieve_12 pair by number with
	/// Acheieve1 to Acheieve12 in ReportProgressAll.
	/// </summary>
	public string score_1 = "UnlimitedScore";
	public string achieve_1 = "Achieve_1";
	public string achieve_2 = "Achieve_2";
	public string achieve_3 = "Achieve_3";
	public string achieve_4 = "Achieve_4";
	public string achieve_5 = "Achieve_5";
	public string achieve_6 = "Achieve_6";
	public string achieve_7 = "Achieve_7";
	public string achieve_8 = "Achieve_8";
	public string achieve_9 = "Achieve_9";
	public string achieve_10 = "Achieve_10";
	public string achieve_11 = "Achieve_11";
	public string achieve_12 = "Achieve_12";
	
	public static GameCenterManager GetInstance()
	{
		// Created on the first call and reused afterwards, so every caller shares the same ID
		// fields.
		if (_instance == null) _instance = new GameCenterManager();
		return _instance;
	}

	static GameCenterManager _instance = null;

	public void Authenticate()
	{
		// Off iPhone this returns before touching Social, so other platforms never start
		// authentication.
		if (Application.platform != RuntimePlatform.IPhonePlayer)
			return;
		
		if (!Social.localUser.authenticated)
		{
			Debug.Log("begin authenticate");
			Social.localUser.Authenticate(ProcessAuthentication);
		}
	}
	
		/// <summary>
		/// Runs as the Authenticate callback; on success it starts four separate loads whose
		/// handlers below do nothing with the results.
		/// </summary>
		void ProcessAuthentication(bool success) {
			if (success) {
				Social.LoadAchievements (HandleAchievementsLoads);
				Social.LoadScores(score_1, HandleLeaderboardScore);
				Social.localUser.LoadFriends (HandleFriendsLoaded);
				Social.LoadAchievementDescriptions(HandleAchievementDescriptionsLoaded);
			}
			else
			Debug.Log ("Failed to authenticate");
		}
		
		void HandleLeaderboardScore(IScore[] scores)
		{
		}
		
		void HandleAchievementsLoads(IAchievement[] achievements) {
		}
		

		
		void HandleAchievementDescriptionsLoaded(IAchievementDescription[] achievementDescriptions) {
		}
		
		void HandleFriendsLoaded (bool success) {
		}
		
		// GameCenter Leaderboard Score（上传分数）
		public void ReportScore(long score, string leaderboardID)
		{
			if (Application.platform != RuntimePlatform.IPhonePlayer)
				return;
			
			// A report made while signed out is dropped, not queued, and the delegate ignores
			// whether the upload succeeded.
			if (Social.localUser.authenticated)
			{
				Social.ReportScore (score, leaderboardID, delegate(bool success) {
				});
			}
		}

		// 显示 GameCenter Leaderboard （排行榜UI）
		public void ShowLeaderboardUI(Action<bool> Func)
		{	
			if (Application.platform == RuntimePlatform.IPhonePlayer) { //判断当前平台
				if(Social.localUser.authenticated){ // 用户认证。 
					// The callback hears true just before the leaderboard opens, and false on
					// other platforms or when not signed in.
					Func(true);
					Social.ShowLeaderboardUI();
				}else{
					Func(false);
				}
			}else{
				Func(false);
			}
		}


		#region GameCenter Achievements 

		// GameCenter Acheivement Progress（成就：进度）
		public void ReportProgress (string achievementId, double progress)
		{	
			// Unlike ReportScore there is no platform check here, only the authentication check.
			if (Social.localUser.authenticated)
			Social.ReportProgress (achievementId, progress, delegate(bool success) {
			});
		}

		public void ReportProgressAll()
		{
			if (Social.localUser.authenticated)
				{
					ReportProgress(achieve_1,Acheieve1());  // 金币
					ReportProgress(achieve_2,Acheieve2()); //  龙
					ReportProgress(achieve_3,Acheieve3());//级数到达最后一级
					ReportProgress(achieve_4,Acheieve4()); // 第1关 弓箭手
					ReportProgress(achieve_5,Acheieve5()); // 第1关 法师
					ReportProgress(achieve_6,Acheieve6()); // 第1关 机器人
					ReportProgress(achieve_7,Acheieve7()); // 第1关 武士 
					ReportProgress(achieve_8,Acheieve8()); // 第2关 冰天雪地
					ReportProgress(achieve_9,Acheieve9()); // 第酷 级
					ReportProgress(achieve_10,Acheieve10()); // 成就10 法师
					ReportProgress(achieve_11,Acheieve11()); // 成就11 机器人
					ReportProgress(achieve_12,Acheieve12()); // 成就12 武士
				}	
		}

		// 显示 GameCenter Achievements （成就UI）
		public void ShowAchievementUI(Action<bool> Func)
		{	
			if (Application.platform == RuntimePlatform.IPhonePlayer) { //判断当前平台
				if(Social.localUser.authenticated){ // 用户认证。 
					Func(true);
					Social.ShowAchievementsUI();
				}else{
					Func(false);
				}
			}else{
				Func(false);
			}
		}

	//		"金币"
	public double Acheieve1(){
		// Yes-or-no achievements return 100 once their condition holds and 0 otherwise, matching
		// Game Center's 0 to 100 progress scale.
		if(XmlHelper.GetInstance().Money>0)
			return 100;
		return 0;
	}
	//     "龙"
	public double Acheieve2(){
		if(XmlHelper.GetInstance().dic_Pets["dragon"].exit)
			return 100;
		return 0;
	}
	// "最后一级"
	public double Acheieve3(){
		double value=0.0;
		foreach(XmlHelper.LevelInfo info in XmlHelper.GetInstance().dic_levelInfo.Values){
			if(info.clear==true)
				++value;
		}
		// Cleared levels divided by one fewer than the level count, as a percentage; for example,
		// 3 cleared of 4 levels gives 3/3*100 = 100.
		return value/(XmlHelper.GetInstance().dic_levelInfo.Count-1)*100;
	}
	//     "第1关 弓箭手"
	public double Acheieve4(){
		if(XmlHelper.GetInstance().dic_levelInfo["level0"].archerMedal)
			return 100;
		return 0;
	}
	//     "第1关 法师"
	public double Acheieve5(){
		if(XmlHelper.GetInstance().dic_levelInfo["level0"].casterMedal)
			return 100;
		return 0.0;
	}
	//     "第1关 机器人"
	public double Acheieve6(){
		if(XmlHelper.GetInstance().dic_levelInfo["level0"].robotMedal)
			return 100;
		return 0.0;
	}
	//     "第1关 武士"
	public double Acheieve7(){
		if(XmlHelper.GetInstance().dic_levelInfo["level0"].saberMedal)
			return 100;
		return 0.0;
	}
	//  "第2关 冰天雪地"
	public double Acheieve8(){
	
		if(PlayerPrefs.HasKey("Acheieve8")){
			string value = PlayerPrefs.GetString("Acheieve8");
			// The saved string is parsed as a number and divided by 10, so "250" reports 25; text
			// that is not numeric makes double.Parse throw.
			return double.Parse(value)/10;
		}
		return 0;
	}
	// "第酷 级"
	public double Acheieve9(){
		
		double value = 0;

		foreach(XmlHelper.LevelInfo info in XmlHelper.GetInstance().dic_levelInfo.Values){
			if(info.crown==true)
				++value;
			// Counting stops at six crowned levels, which already counts as full progress.
			if(value==6)
				break;
		}
		if(value>=6)
			return 100;
		// Below six the result is proportional; for example, 3 crowns gives 3/6*100 = 50.
		return value/6*100;
	}
	//   "法师在开始区"
	public double Acheieve10(){
		// Returns 100 once the caster entry's exit flag is set; the robot and saber methods below
		// follow the same pattern.
		if(XmlHelper.GetInstance().dic_HeroInfo["caster"].exit)
			return 100;
		return 0.0;
	}
	//   "机器在开始区"
	public double Acheieve11(){
		if(XmlHelper.GetInstance().dic_HeroInfo["robot"].exit)
			return 100;
		return 0.0;
	}
	//    "武士在开始区"
	public double Acheieve12(){
		if(XmlHelper.GetInstance().dic_HeroInfo["saber"].exit)
			return 100;
		return 0.0;
	}
	#endregion
}
