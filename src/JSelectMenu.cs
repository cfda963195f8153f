/*
 * Runs a car selection screen with Unity's immediate-mode GUI. OnGUI draws cash, the selected
 * car's power and upgrade bars, and buttons to start, buy, upgrade or cycle cars, reading and
 * writing the shared PlayerCar_SUBARU.FilesDataDim array and saving through FILES_DATA.SaveFile.
 * Update handles the scene each frame: it calls UPGRADE to raise or lower the Raba and door
 * objects and moves the selected Jeep into the display spot. The two halves talk only through
 * fields. OnGUI sets flags such as RabaGoUp, DoorGoUp and PioJeepExoSave, Update animates or
 * repositions and sets CarGo to 2 when the door is fully up, and OnGUI then loads scene 8.
 */
using UnityEngine;

[System.Serializable]
public class JSelectMenu : MonoBehaviour
{	 
	/// <summary>
	/// Inspector-assigned images that OnGUI draws as button faces and title labels.
	/// </summary>
	public Texture
		ButtonStartTexture,
		ButtonUpgradeTexture,
		ButtonFullVersionTexture,
		ButtonBuyTexture,
		ButtonBuyNewTruckTexture,
		ButtonCancelTexture,
		ButtonDoneTexture,
		ButtonNextTexture,
		ButtonPreviewTexture,
		LabelUpgradeTexture,
		LabelOffroadTexture;
	
	
	/// <summary>
	/// Scene objects that UPGRADE moves up and down; Start records their starting heights.
	/// </summary>
	public GameObject
		RabaGameObject,
		DoorMprostaGameObject;
	
	
	/// <summary>
	/// RabaY is the current lift offset added to RabasYpsosSave, the height captured in Start;
	/// UPGRADE keeps it between about 0 and 1.8.
	/// </summary>
	public float
		RabaY,
		RabasYpsosSave;
	/// <summary>
	/// RabaGoUp is 0 at rest, 1 while rising or raised, and 333 after Done while lowering;
	/// RabaGoDown is 1 only while lowering. UPGRADE clears both once RabaY is back at 0.
	/// </summary>
	public int
		RabaGoUp,
		RabaGoDown;
	

	/// <summary>
	/// DoorY is the door's offset above DoorYpsosSave; it climbs until it passes 5.6.
	/// </summary>
	public float
		DoorY,
		DoorYpsosSave;
	/// <summary>
	/// The start button sets this to 1 and only Start clears it, so the menu buttons that require
	/// DoorGoUp==0 stay hidden once the door begins to rise.
	/// </summary>
	public int
		DoorGoUp;
	
	/// <summary>
	/// Price of one upgrade step is the current level times this value, so level 3 costs 3 × 750 =
	/// 2250. Start reassigns 750, which replaces any inspector value.
	/// </summary>
	public int PosoNaKostizounTaUpgrade = 750;
	
	/// <summary>
	/// Static so other scripts can share them; Update maps EngineRPM to the engine sound pitch, and
	/// Start sets AllmotorTorque to 110 and EngineRPM to 0.
	/// </summary>
	[System.NonSerialized]
	public static float
		EngineRPM,
		AllmotorTorque;
	
	/// <summary>
	/// Launch state: 1 after the start button is pressed, 2 once UPGRADE sees the door past 5.6,
	/// and back to 0 just before scene 8 loads.
	/// </summary>
	[System.NonSerialized]
	public static int CarGo;
	
	/// <summary>
	/// Upgrade1_10 to Upgrade10_10 are picked by a level from 1 to 10. UpgradePrintTexture is
	/// scratch space that is reassigned before each of the four bars drawn in one pass.
	/// </summary>
	public Texture
		MenuEngineTexture,
		MenuSuspensionTexture,
		MenuWheelTexture,
		UpgradePrintTexture,
		Upgrade1_10Texture,
		Upgrade2_10Texture,
		Upgrade3_10Texture,
		Upgrade4_10Texture,
		Upgrade5_10Texture,
		Upgrade6_10Texture,
		Upgrade7_10Texture,
		Upgrade8_10Texture,
		Upgrade9_10Texture,
		Upgrade10_10Texture;
	
	/// <summary>
	/// PosaCarExo bounds the Next and Previous wrap and is set to 6 every Update. PioCarExo is the
	/// selected car read from FilesDataDim[2]. The PosoUpdateExo1 to 3 fields hold that car's
	/// engine, suspension and wheel levels, and the ABS fields hold their rounded forms.
	/// </summary>
	public float
		PosaCarExo,
		PioCarExo,
		PosoUpdateExo,
		PosoUpdateExo1,
		PosoUpdateExo2,
		PosoUpdateExo3,
		PosoUpdateExoABS,
		PosoUpdateExoABS1,
		PosoUpdateExoABS2,
		PosoUpdateExoABS3;
	
	/// <summary>
	/// Dialog state for each upgrade: 0 idle, 1 confirm dialog open, 333 not-enough-cash warning
	/// open. Any nonzero value hides the upgrade panel and its price buttons.
	/// </summary>
	public int
		UpgradeEngine,
		UpgradeSuspension,
		UpgradeWheels;
	
	
	/// <summary>
	/// Selected car index; the car's purchase price sits at FilesDataDim[index + 5], so car 2 reads
	/// slot 7.
	/// </summary>
	public float 
		PrintPosoKostizeiC;
	
	/// <summary>
	/// 1 while the buy-car dialog is open, 0 otherwise.
	/// </summary>
	public int
		BuyNewCar;
	
	/// <summary>
	/// The twelve car models. Update puts the chosen one at the display spot and parks the rest at
	/// fixed positions.
	/// </summary>
	public GameObject
		Jeep01GameObject,
		Jeep02GameObject,
		Jeep03GameObject,
		Jeep04GameObject,
		Jeep05GameObject,
		Jeep06GameObject,
		Jeep07GameObject,
		Jeep08GameObject,
		Jeep09GameObject,
		Jeep10GameObject,
		Jeep11GameObject,
		Jeep12GameObject;
	
	/// <summary>
	/// The "1" skins are used when the screen is narrower than 500 pixels and the "2" skins
	/// otherwise. The Diafano pair is switched in around image buttons and the Info pair around the
	/// info button.
	/// </summary>
	public GUISkin GuiSkin1, GuiSkin2;
	public GUISkin GuiSkin1Diafano, GuiSkin2Diafano;
	public GUISkin GuiSkin1Info, GuiSkin2Info;
	
	/// <summary>
	/// Static flags that start at 888; Update assigns LiteOrFull 0 and IosOrAndroid 2 on every
	/// frame.
	/// </summary>
	[System.NonSerialized]
	public static int LiteOrFull = 888; 
	[System.NonSerialized]
	public static int IosOrAndroid = 888;
	
	/// <summary>
	/// PioJeepExo is the 1-based selected car. PioJeepExoSave is a one-shot request: a nonzero
	/// value tells Update which Jeep to move into view, and Update resets it to 0 afterwards.
	/// </summary>
	[System.NonSerialized]
	public static int PosesPistesExo, PioJeepExo, PioJeepExoSave;
	
	/// <summary>
	/// MenuTexture is drawn as the background and MenuTextureDown as the bottom bar.
	/// </summary>
	public Texture MenuTexture, MenuTextureDown, MenuTexturePrint;
	
	/// <summary>
	/// Static values that Start resets each time this menu starts.
	/// </summary>
	[System.NonSerialized]
	public static float PistaSelect;
	[System.NonSerialized]
	public static int MENU;
	[System.NonSerialized]
	public static int WhatCountrySelect, WhatCameraSelect;
	[System.NonSerialized]
	public static float CameraDistance, CameraHeight;
	
	public Font myFont1;
	
	/// <summary>
	/// When 1, OnGUI shows the TEST MODE label and the button that adds 500 cash.
	/// </summary>
	[System.NonSerialized]
	public static int AllLevelUnLockAndMoneyButton;

	
	/// <summary>
	/// Each clip gets its own AudioSource in Awake, so the sounds can overlap instead of cutting
	/// each other off.
	/// </summary>
	public AudioClip RodesHitSound, RabaSound, MoneySound, CarEngineSound;
	private AudioSource RodesHitAudio, RabaAudio, MoneyAudio, CarEngineAudio;
	
	private Start_Menu_Subaru1 car;
	
	/// <summary>
	/// Base volume for all four sources; Awake halves it before using it.
	/// </summary>
	public float CarVolume = 1.0f;
	
	/// <summary>
	/// Any positive value makes the next Update play the hit sound once and reset this to 0.
	/// </summary>
	[System.NonSerialized]
	public static int PoioCarsHit;
	
	
	
	/// <summary>
	/// With the default CarVolume of 1, halving gives 0.5: the hit sound plays at 0.5, Raba at
	/// 0.45, money at 0.4 and the engine loop at 0.4.
	/// </summary>
	public void  Awake  ()
	{
		car = (Start_Menu_Subaru1) transform.GetComponent (typeof(Start_Menu_Subaru1));
		// The halving applies to the serialized value every time Awake runs.
		CarVolume *= 0.5f;
		RodesHitAudio = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		RodesHitAudio.loop = false;
		RodesHitAudio.playOnAwake = false;
		RodesHitAudio.clip = RodesHitSound;
		RodesHitAudio.volume = CarVolume;
		
		RabaAudio = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		RabaAudio.loop = false;
		RabaAudio.playOnAwake = false;
		RabaAudio.clip = RabaSound;
		RabaAudio.volume = CarVolume*0.9f;
		
		MoneyAudio = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		MoneyAudio.loop = false;
		MoneyAudio.playOnAwake = false;
		MoneyAudio.clip = MoneySound;
		MoneyAudio.volume = CarVolume*0.8f;
		
		CarEngineAudio = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
		// The engine clip loops from Awake onward; only its pitch changes later, in Update.
		CarEngineAudio.loop = true;
		CarEngineAudio.playOnAwake = true;
		CarEngineAudio.clip = CarEngineSound;
		CarEngineAudio.volume = CarVolume*0.8f;
		CarEngineAudio.Play();
	}
	
	
	/// <summary>
	/// Unity may call OnGUI several times per frame, once per GUI event. GUI.Button reports a click
	/// only in the event that handles it, so each state change below happens once per click. Items
	/// drawn later appear on top of earlier ones.
	/// </summary>
	public void  OnGUI  ()
	{
		

		// All rectangles below are fractions of the screen size, so the layout scales with
		// resolution; only the skin depends on the 500-pixel width threshold.
		if(Screen.width<500)GUI.skin = GuiSkin1; else GUI.skin = GuiSkin2;

		
		GUI.Label (new Rect (0, -20,Screen.width+Screen.width/2,Screen.height),MenuTexture);
		GUI.Label (new Rect (0,Screen.height-Screen.height/9.7f,Screen.width+Screen.width/4,Screen.height),MenuTextureDown);
		

		if(AllLevelUnLockAndMoneyButton==1)
		{
			// Text is drawn twice, first in black and then in colour slightly offset, which gives
			// a drop-shadow look; the same pattern repeats throughout.
			GUI.color = Color.black; GUI.Label (new Rect (Screen.width/2.25f, Screen.height/4.98f, Screen.width/5, Screen.height/12),"TEST MODE");
	     	GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/2.25f, Screen.height/5, Screen.width/5, Screen.height/12),"TEST MODE");   
			GUI.color = Color.white;
		}
		
		GUI.Label (new Rect (Screen.width/3.72f, Screen.height/70, Screen.width/1.1f, Screen.height/8),LabelOffroadTexture);		
		
		// Lite tag in the top-right corner, shadowed like the other labels.
		if(LiteOrFull==0)
		{

			GUI.color = Color.black; GUI.Label (new Rect (Screen.width/1.195f, Screen.height/9.68f, Screen.width/2, Screen.height/2), "Lite");
			GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/1.2f, Screen.height/9.7f, Screen.width/2, Screen.height/2), "Lite"); 
			GUI.color = Color.white;

		}

		
		
		
		if(LiteOrFull==0)
		{ 
			
			
			
			GUI.Label (new Rect (Screen.width/1.25f, Screen.height/70, Screen.width/5, Screen.height/12),"   "); GUI.color = Color.white;
			
			// Shown only when no dialog, lift or door movement is active and IosOrAndroid is 1; it
			// plays the click sound and opens an external store page.
			if(RabaGoUp==0 && BuyNewCar==0 && DoorGoUp==0 && IosOrAndroid==1)
			{
				if(Screen.width<500)GUI.skin = GuiSkin1Diafano; else GUI.skin = GuiSkin2Diafano;

				if(GUI.Button(new Rect(Screen.width/2.525f,Screen.height/1.28f,Screen.width/4.5f,Screen.height/4),ButtonFullVersionTexture))																				
				{ 
					audio.Play();
					Application.OpenURL("https://itunes.apple.com/us/app/offroad-monster-2-lite/idAPP_STORE_ID?ls=1&mt=8");
				}
				if(Screen.width<500)GUI.skin = GuiSkin1; else GUI.skin = GuiSkin2;
			}
			

		}
		
		
		
		// A price slot of 0 means the selected car is owned, so the start button appears;
		// otherwise the buy button does. PrintPosoKostizeiC is still the value assigned further
		// down during the previous OnGUI pass.
		if(RabaGoUp==0)
		if(PlayerCar_SUBARU.FilesDataDim[(int)(PrintPosoKostizeiC+5)]==0)
		{	

			// The start button disappears once the door starts moving, so it cannot restart the
			// sequence.
			if(DoorGoUp==0)
			{
				if(Screen.width<500)GUI.skin = GuiSkin1Diafano; else GUI.skin = GuiSkin2Diafano;
				GUI.color = Color.white; if(GUI.Button(new Rect(Screen.width/14,Screen.height/1.28f,Screen.width/4.5f,Screen.height/4),ButtonStartTexture))
				{
					// This only starts the door; UPGRADE raises it and sets CarGo to 2 when it is
					// open, which the check below then acts on.
					CarGo=1;
					DoorGoUp=1;
				}
			}
			
			// CarGo is cleared before loading so the load runs once. The check sits inside the
			// owned-car branch, so it fires only while the selected car is still owned.
			if(CarGo==2)
			{
				CarGo=0;
				audio.Play();
				audio.pitch= 1.0f;
				FILES.CreateFile();
				FILES.ReadFile();
				FILES_DATA.SaveFile();
				Application.LoadLevel(8);
				

			}
			
		}
		else
		{
			if(Screen.width<500)GUI.skin = GuiSkin1Diafano; else GUI.skin = GuiSkin2Diafano;
			// BuyNewCar==0 is tested before GUI.Button, so the button is not drawn while the
			// dialog is open.
			GUI.color = Color.white; if(BuyNewCar==0 && GUI.Button(new Rect(Screen.width/14,Screen.height/1.28f,Screen.width/4.5f,Screen.height/4),ButtonBuyNewTruckTexture)) BuyNewCar=1;
			GUI.color = Color.white;
		}	
		

		
		if(BuyNewCar==1)
		{

			float CashAll;
			float CashNeedToBuy;
			// Both amounts are read fresh each pass: the price from the selected car's slot and
			// the cash from slot 1.
			CashNeedToBuy = PlayerCar_SUBARU.FilesDataDim[(int)(PrintPosoKostizeiC+5)];
			CashAll = PlayerCar_SUBARU.FilesDataDim[1];
			
			if(Screen.width<500)GUI.skin = GuiSkin1; else GUI.skin = GuiSkin2;

			// Equal amounts pass. For example, cash 3000 and price 2500 leaves 500, so Buy is
			// offered; cash 2000 shows the warning instead.
			if(CashAll-CashNeedToBuy>=0)
			{
				
				GUI.Box (new Rect (Screen.width/3.95f,Screen.height/2.6f,Screen.width/2,Screen.height/3.75f),"  \n \n\n ");
				GUI.color = Color.black; GUI.Label (new Rect (Screen.width/2.6f,Screen.height/2.55f, Screen.width/2,Screen.height/1.2f),"BUY NEW CAR:");
				GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/2.61f,Screen.height/2.57f, Screen.width/2,Screen.height/1.2f),"BUY NEW CAR:");
				GUI.color = Color.white;
				
				if(GUI.Button(new Rect(Screen.width/3.45f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonBuyTexture))
				{
					MoneyAudio.Play();
					// Taking the price off the cash and zeroing the price slot marks the car as
					// owned, so on the next pass the start and upgrade buttons replace the buy
					// button. The save writes the change at once.
					PlayerCar_SUBARU.FilesDataDim[1]=CashAll-CashNeedToBuy;
					PlayerCar_SUBARU.FilesDataDim[(int)(PrintPosoKostizeiC+5)] = 0;
					FILES_DATA.SaveFile();
					BuyNewCar=0;
				}
				
				
				if(GUI.Button(new Rect(Screen.width/1.8f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonCancelTexture))
					BuyNewCar=0;
				
			}
			else
			{
				GUI.color = Color.white;
				GUI.Box (new Rect (Screen.width/3.95f,Screen.height/2.6f,Screen.width/2,Screen.height/3.75f),"\n\n\n ");
				GUI.color = Color.black; GUI.Label (new Rect (Screen.width/2.49f,Screen.height/2.52f, Screen.width/3,Screen.height/1.2f),"WARNING:");
				GUI.color = Color.red; GUI.Label (new Rect (Screen.width/2.5f,Screen.height/2.55f, Screen.width/3,Screen.height/1.2f),"WARNING:");
				
				
				GUI.color = Color.black; GUI.Label (new Rect (Screen.width/2.8f,Screen.height/2.25f, Screen.width/2,Screen.height/1.2f),"Not enough CASH !");
				GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/2.81f,Screen.height/2.27f, Screen.width/2,Screen.height/1.2f),"Not enough CASH !");
				
				GUI.color = Color.white;
				
				
				
				// The warning offers only Cancel, which closes it without changing any data.
				if(GUI.Button(new Rect(Screen.width/1.8f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonCancelTexture))
					BuyNewCar=0;
				
				
			}
			
			
		}
	

		
		// RepeatButton returns true on every GUI event while held, so holding it adds 500
		// repeatedly and saves after each addition.
		if(AllLevelUnLockAndMoneyButton==1) if(GUI.RepeatButton(new Rect(Screen.width/90,Screen.height/3.08f,Screen.width/7.1f,Screen.height/13.8f),"Cr 500"))
		{
			MoneyAudio.Play();
			PlayerCar_SUBARU.FilesDataDim[1] = PlayerCar_SUBARU.FilesDataDim[1] + 500;
			FILES_DATA.SaveFile();
		}
		
		
		////////////////////////////////   CASHS	
		GUI.color = Color.black; GUI.Label (new Rect (Screen.width/81.0f, Screen.height/9f, Screen.width/5.5f, Screen.height/1.2f),"Cr "+PlayerCar_SUBARU.FilesDataDim[1]);
		// Cash figure in green over its black shadow, read straight from slot 1 each pass so it
		// reflects any purchase immediately.
		GUI.color = Color.green; GUI.Label (new Rect (Screen.width/90, Screen.height/9.08f, Screen.width/5.5f, Screen.height/1.2f),"Cr "+PlayerCar_SUBARU.FilesDataDim[1]);
		
		
		
		// Each car has three upgrade slots starting at car × 3 + 15, so car 2 uses slots 21, 22
		// and 23.
		PioCarExo = PlayerCar_SUBARU.FilesDataDim[2];
		PosoUpdateExo = PlayerCar_SUBARU.FilesDataDim[(int)(PioCarExo*3+15)];
		
		GUI.color = Color.white;
		


		// Displayed power is 500 plus 50 per engine level, so level 4 shows 700HP, followed by the
		// car number from slot 2.
		GUI.color = Color.black; GUI.Label (new Rect (Screen.width/90, Screen.height/5f, Screen.width/5.5f, Screen.height/1.2f),(500+PosoUpdateExo*50) + "HP"+"  #" + PlayerCar_SUBARU.FilesDataDim[2]);
		GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/90, Screen.height/5.1f, Screen.width/5.5f, Screen.height/1.2f),(500+PosoUpdateExo*50) + "HP" +"  #" + PlayerCar_SUBARU.FilesDataDim[2]);  
		GUI.color = Color.white;
		
		
		// The three slots hold the engine, suspension and wheel levels, in that order; the upgrade
		// dialogs below write them back at offsets 15, 16 and 17.
		PosoUpdateExo1 = PlayerCar_SUBARU.FilesDataDim[(int)(PioCarExo*3+15)];
		PosoUpdateExo2 = PlayerCar_SUBARU.FilesDataDim[(int)(PioCarExo*3+16)];
		PosoUpdateExo3 = PlayerCar_SUBARU.FilesDataDim[(int)(PioCarExo*3+17)];
		// Overall bar level is the rounded mean of the three levels. For example, levels 3, 4 and
		// 4 give 11 / 3 ≈ 3.67, which rounds to 4.
		PosoUpdateExoABS = Mathf.Round((PosoUpdateExo1+PosoUpdateExo2+PosoUpdateExo3)/3); 
		
		// A level outside 1 to 10 matches none of these branches, so the bar keeps whatever
		// texture was assigned last.
		if(PosoUpdateExoABS==1) UpgradePrintTexture = Upgrade1_10Texture;
		if(PosoUpdateExoABS==2) UpgradePrintTexture = Upgrade2_10Texture;
		if(PosoUpdateExoABS==3) UpgradePrintTexture = Upgrade3_10Texture;
		if(PosoUpdateExoABS==4) UpgradePrintTexture = Upgrade4_10Texture;
		if(PosoUpdateExoABS==5) UpgradePrintTexture = Upgrade5_10Texture;
		if(PosoUpdateExoABS==6) UpgradePrintTexture = Upgrade6_10Texture;
		if(PosoUpdateExoABS==7) UpgradePrintTexture = Upgrade7_10Texture;
		if(PosoUpdateExoABS==8) UpgradePrintTexture = Upgrade8_10Texture;
		if(PosoUpdateExoABS==9) UpgradePrintTexture = Upgrade9_10Texture;
		if(PosoUpdateExoABS==10) UpgradePrintTexture = Upgrade10_10Texture;

		GUI.Label (new Rect (Screen.width/90, Screen.height/6.2f,Screen.width/9.5f,Screen.height/13.8f),UpgradePrintTexture);
		
		
		
		// The car's price is shown only while its slot is nonzero, that is, while the car is not
		// yet owned.
		PrintPosoKostizeiC = PlayerCar_SUBARU.FilesDataDim[2];
		GUI.color = Color.green;
		if(PlayerCar_SUBARU.FilesDataDim[(int)(PrintPosoKostizeiC+5)]!=0)
		{
			GUI.color = Color.black; GUI.Label (new Rect (Screen.width/2.24f, Screen.height/3.42f, Screen.width/4f,Screen.height/13.8f),"Cr "+ PlayerCar_SUBARU.FilesDataDim[(int)(PrintPosoKostizeiC+5)]);
			GUI.color = Color.green; GUI.Label (new Rect (Screen.width/2.25f, Screen.height/3.45f, Screen.width/4f,Screen.height/13.8f),"Cr "+ PlayerCar_SUBARU.FilesDataDim[(int)(PrintPosoKostizeiC+5)]);
		}
		
		GUI.color = Color.white;
		
		

		
		//////////////////////////////// UPGRADE
		if(Screen.width<500)GUI.skin = GuiSkin1Diafano; else GUI.skin = GuiSkin2Diafano;
		// The upgrade button appears only for an owned car with the lift down and the door still.
		// Pressing it starts the lift, and UPGRADE then raises RabaY.
		if(RabaGoUp==0 && PlayerCar_SUBARU.FilesDataDim[(int)(PrintPosoKostizeiC+5)]==0 && DoorGoUp==0) if(GUI.Button(new Rect(Screen.width/1.4f,Screen.height/1.28f,Screen.width/4.5f,Screen.height/4),ButtonUpgradeTexture))
		{
			RabaAudio.Play();
			RabaGoUp=1;	
		}
	
		if(Screen.width<500)GUI.skin = GuiSkin1; else GUI.skin = GuiSkin2;
		
		// The upgrade panel waits until the lift passes 1.7. Rising at 1.4 per second, that takes
		// about 1.2 seconds whatever the frame rate.
		if(RabaY>1.7f)
		{
		
		
			// This six-part check recurs below: the panel, bars and price buttons hide whenever
			// any dialog state is 1 or 333, so a dialog is drawn on its own.
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333)
			{
				GUI.Box (new Rect (Screen.width/98,Screen.height/1.6f,Screen.width/1.02f,Screen.height/2.75f),"\n \n\n ");
				GUI.Label (new Rect (Screen.width/50, Screen.height/1.72f, Screen.width/5.5f, Screen.height/1.2f),LabelUpgradeTexture);
				
				GUI.Label (new Rect (Screen.width/20, Screen.height/1.52f, Screen.width/5.5f, Screen.height/1.2f),MenuEngineTexture);
				
				GUI.Label (new Rect (Screen.width/3.15f, Screen.height/1.52f, Screen.width/5.5f, Screen.height/1.2f),MenuSuspensionTexture);
				
				GUI.Label (new Rect (Screen.width/1.7f, Screen.height/1.52f, Screen.width/5.5f, Screen.height/1.2f),MenuWheelTexture);
			}
		
			
			
			
			
			
			float CashAll;
			// A snapshot of cash for this pass, used by all three affordability checks and
			// purchases below.
			CashAll = PlayerCar_SUBARU.FilesDataDim[1];
			
			// Engine level bar; the two blocks that follow do the same for suspension and wheels,
			// each reassigning UpgradePrintTexture before drawing.
			PosoUpdateExoABS1 = Mathf.Round(PosoUpdateExo1);
			
			if(PosoUpdateExoABS1==1) UpgradePrintTexture = Upgrade1_10Texture;
			if(PosoUpdateExoABS1==2) UpgradePrintTexture = Upgrade2_10Texture;
			if(PosoUpdateExoABS1==3) UpgradePrintTexture = Upgrade3_10Texture;
			if(PosoUpdateExoABS1==4) UpgradePrintTexture = Upgrade4_10Texture;
			if(PosoUpdateExoABS1==5) UpgradePrintTexture = Upgrade5_10Texture;
			if(PosoUpdateExoABS1==6) UpgradePrintTexture = Upgrade6_10Texture;
			if(PosoUpdateExoABS1==7) UpgradePrintTexture = Upgrade7_10Texture;
			if(PosoUpdateExoABS1==8) UpgradePrintTexture = Upgrade8_10Texture;
			if(PosoUpdateExoABS1==9) UpgradePrintTexture = Upgrade9_10Texture;
			if(PosoUpdateExoABS1==10) UpgradePrintTexture = Upgrade10_10Texture;
			
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333) GUI.Label (new Rect (Screen.width/20, Screen.height/1.20f,Screen.width/5.5f,Screen.height/13.8f),UpgradePrintTexture);
			 
			PosoUpdateExoABS2 = Mathf.Round(PosoUpdateExo2);
			
			if(PosoUpdateExoABS2==1) UpgradePrintTexture = Upgrade1_10Texture;
			if(PosoUpdateExoABS2==2) UpgradePrintTexture = Upgrade2_10Texture;
			if(PosoUpdateExoABS2==3) UpgradePrintTexture = Upgrade3_10Texture;
			if(PosoUpdateExoABS2==4) UpgradePrintTexture = Upgrade4_10Texture;
			if(PosoUpdateExoABS2==5) UpgradePrintTexture = Upgrade5_10Texture;
			if(PosoUpdateExoABS2==6) UpgradePrintTexture = Upgrade6_10Texture;
			if(PosoUpdateExoABS2==7) UpgradePrintTexture = Upgrade7_10Texture;
			if(PosoUpdateExoABS2==8) UpgradePrintTexture = Upgrade8_10Texture;
			if(PosoUpdateExoABS2==9) UpgradePrintTexture = Upgrade9_10Texture;
			if(PosoUpdateExoABS2==10) UpgradePrintTexture = Upgrade10_10Texture;
			
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333) GUI.Label (new Rect (Screen.width/3.15f, Screen.height/1.2f,Screen.width/5.5f,Screen.height/13.8f),UpgradePrintTexture);
			 
			
			
			PosoUpdateExoABS3 = Mathf.Round(PosoUpdateExo3);
			
			if(PosoUpdateExoABS3==1) UpgradePrintTexture = Upgrade1_10Texture;
			if(PosoUpdateExoABS3==2) UpgradePrintTexture = Upgrade2_10Texture;
			if(PosoUpdateExoABS3==3) UpgradePrintTexture = Upgrade3_10Texture;
			if(PosoUpdateExoABS3==4) UpgradePrintTexture = Upgrade4_10Texture;
			if(PosoUpdateExoABS3==5) UpgradePrintTexture = Upgrade5_10Texture;
			if(PosoUpdateExoABS3==6) UpgradePrintTexture = Upgrade6_10Texture;
			if(PosoUpdateExoABS3==7) UpgradePrintTexture = Upgrade7_10Texture;
			if(PosoUpdateExoABS3==8) UpgradePrintTexture = Upgrade8_10Texture;
			if(PosoUpdateExoABS3==9) UpgradePrintTexture = Upgrade9_10Texture;
			if(PosoUpdateExoABS3==10) UpgradePrintTexture = Upgrade10_10Texture;
			
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333) GUI.Label (new Rect (Screen.width/1.7f, Screen.height/1.20f,Screen.width/5.5f,Screen.height/13.8f),UpgradePrintTexture);
			
			
			
			
			// The price button shows only below level 10, and its label is the price of the next
			// step. For example, level 2 shows Cr 1500.
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333 && PosoUpdateExoABS1<10)
			if(GUI.Button(new Rect (Screen.width/20, Screen.height/1.12f,Screen.width/5.5f,Screen.height/13.8f),"Cr "+PosoUpdateExoABS1*PosoNaKostizounTaUpgrade))
			{
				if(PosoUpdateExoABS1<10)
				{	
					// Cash equal to the price is enough: 1500 cash at level 2 opens the confirm
					// dialog, while 1499 opens the warning.
					if(CashAll < PosoUpdateExoABS1*PosoNaKostizounTaUpgrade) UpgradeEngine=333; else UpgradeEngine=1;	
				}
			}
			
			// Engine confirm dialog; Buy applies the purchase and Cancel closes every dialog.
			if(UpgradeEngine==1)		{
				
				
				GUI.Box (new Rect (Screen.width/3.95f,Screen.height/2.6f,Screen.width/2,Screen.height/3.75f), "    \n \n\n ");
				
				GUI.color = Color.black; GUI.Label (new Rect (Screen.width/3.0f,Screen.height/2.45f, Screen.width/2,Screen.height/1.2f),"UPGRADE ENGINE:");
				GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/3.01f,Screen.height/2.47f, Screen.width/2,Screen.height/1.2f),"UPGRADE ENGINE:");
				GUI.color = Color.white;
				
				
				if(GUI.Button(new Rect(Screen.width/3.45f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonBuyTexture))
				{
					MoneyAudio.Play();
					
					// Cash is taken from the pass's snapshot, the level goes up by one, and the
					// result goes back into the engine slot before saving. For example, 5000 cash
					// at level 2 becomes 3500 cash at level 3.
					PlayerCar_SUBARU.FilesDataDim[1]=CashAll-PosoUpdateExoABS1*PosoNaKostizounTaUpgrade; 
					PosoUpdateExoABS1=PosoUpdateExoABS1+1;
					PlayerCar_SUBARU.FilesDataDim[(int)(PioCarExo*3+15)] = PosoUpdateExoABS1;  
					UpgradeEngine=0;
					FILES_DATA.SaveFile();
				}
				
				// Cancel clears all three states, so closing any dialog always brings back the
				// panel.
				if(GUI.Button(new Rect(Screen.width/1.8f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonCancelTexture))
				{
					UpgradeEngine=0;
					UpgradeSuspension=0;
					UpgradeWheels=0;
				}
			}
			
			// Suspension price button, using the level in slot car × 3 + 16 and the same price
			// rule.
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333 && PosoUpdateExoABS2<10)
			if(GUI.Button(new Rect (Screen.width/3.15f, Screen.height/1.12f,Screen.width/5.5f,Screen.height/13.8f),"Cr "+PosoUpdateExoABS2*PosoNaKostizounTaUpgrade))
			{	
				if(PosoUpdateExoABS2<10)
				{
					if(CashAll < PosoUpdateExoABS2*PosoNaKostizounTaUpgrade) UpgradeSuspension=333; else UpgradeSuspension=1;	
				}
			}
			
			// Suspension confirm dialog, writing to offset 16 when the purchase is made.
			if(UpgradeSuspension==1)
			{
				
				
				GUI.Box (new Rect (Screen.width/3.95f,Screen.height/2.6f,Screen.width/2,Screen.height/3.75f), " \n \n\n ");
				
				GUI.color = Color.black; GUI.Label (new Rect (Screen.width/3.3f,Screen.height/2.45f, Screen.width/2,Screen.height/1.2f),"UPGRADE SUSPENSION:");
				GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/3.31f,Screen.height/2.47f, Screen.width/2,Screen.height/1.2f),"UPGRADE SUSPENSION:");
				GUI.color = Color.white;
				
				
				if(GUI.Button(new Rect(Screen.width/3.45f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonBuyTexture))
				{
					MoneyAudio.Play();
					
					// Same purchase steps as for the engine, applied to the suspension slot.
					PlayerCar_SUBARU.FilesDataDim[1]=CashAll-PosoUpdateExoABS2*PosoNaKostizounTaUpgrade;  
					PosoUpdateExoABS2=PosoUpdateExoABS2+1;
					PlayerCar_SUBARU.FilesDataDim[(int)(PioCarExo*3+16)] = PosoUpdateExoABS2;  
					UpgradeSuspension=0;
					FILES_DATA.SaveFile();
				}
				
				if(GUI.Button(new Rect(Screen.width/1.8f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonCancelTexture))
				{
					UpgradeEngine=0;
					UpgradeSuspension=0;
					UpgradeWheels=0;
				}
			}
			
			// Wheel price button, using slot car × 3 + 17.
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333 && PosoUpdateExoABS3<10)
			if(GUI.Button(new Rect (Screen.width/1.7f, Screen.height/1.12f,Screen.width/5.5f,Screen.height/13.8f),"Cr "+PosoUpdateExoABS3*PosoNaKostizounTaUpgrade))
			{
				if(PosoUpdateExoABS3<10)
				{
					if(CashAll<PosoUpdateExoABS3*PosoNaKostizounTaUpgrade) UpgradeWheels=333; else UpgradeWheels=1;	
				}
			}
			
			// Wheel confirm dialog, writing to offset 17 when the purchase is made.
			if(UpgradeWheels==1)
			{
				
				
				GUI.Box (new Rect (Screen.width/3.95f,Screen.height/2.6f,Screen.width/2,Screen.height/3.75f), "     \n \n\n ");
				
				GUI.color = Color.black; GUI.Label (new Rect (Screen.width/3.0f,Screen.height/2.45f, Screen.width/2,Screen.height/1.2f),"UPGRADE WHEELS:");
				GUI.color = Color.yellow; GUI.Label (new Rect (Screen.width/3.01f,Screen.height/2.47f, Screen.width/2,Screen.height/1.2f),"UPGRADE WHEELS:");
				GUI.color = Color.white;
				
				
				if(GUI.Button(new Rect(Screen.width/3.45f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonBuyTexture))
				{
					MoneyAudio.Play();
					
					PlayerCar_SUBARU.FilesDataDim[1]=CashAll-PosoUpdateExoABS3*PosoNaKostizounTaUpgrade; 
					PosoUpdateExoABS3=PosoUpdateExoABS3+1;
					PlayerCar_SUBARU.FilesDataDim[(int)(PioCarExo*3+17)] = PosoUpdateExoABS3;  
					UpgradeWheels=0;
					FILES_DATA.SaveFile();			
				}
				
				if(GUI.Button(new Rect(Screen.width/1.8f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonCancelTexture))
				{
					UpgradeEngine=0;
					UpgradeSuspension=0;
					UpgradeWheels=0;
				}
			}
			
			// A shared warning for any upgrade that failed the cash check; Cancel resets all
			// states.
			if(UpgradeEngine==333 || UpgradeSuspension==333 || UpgradeWheels==333)
			{
				
				GUI.Box (new Rect (Screen.width/3.95f,Screen.height/2.6f,Screen.width/2,Screen.height/3.75f), "WARNING:                      \nNot enough CASH !\n\n ");
				
				
				if(GUI.Button(new Rect(Screen.width/1.8f,Screen.height/1.85f,Screen.width/6.1f,Screen.height/13.8f),ButtonCancelTexture))
				{
					UpgradeEngine=0;
					UpgradeSuspension=0;
					UpgradeWheels=0;
				}
			}
			
			
			// Done sets RabaGoUp to 333, which stops the rise and keeps the upgrade button hidden,
			// and sets RabaGoDown so UPGRADE lowers the lift. The save stores the levels.
			if(UpgradeEngine!=1 && UpgradeSuspension!=1 && UpgradeWheels!=1 && UpgradeEngine!=333 && UpgradeSuspension!=333 && UpgradeWheels!=333)
			if(GUI.Button(new Rect (Screen.width/1.18f, Screen.height/1.12f,Screen.width/7.5f,Screen.height/13.8f),ButtonDoneTexture))
			{	
				RabaGoUp=333; RabaGoDown = 1;
				FILES_DATA.SaveFile();
				RabaAudio.Play();
			}
			
			
			
			
		}
		
		
		
		// The info button appears only when no lift, dialog or door sequence is active, and it
		// loads scene 7.
		if(RabaGoUp==0 && BuyNewCar==0 && DoorGoUp==0)
		{ 
			if(Screen.width<500)GUI.skin = GuiSkin1Info; else GUI.skin = GuiSkin2Info;
			
			if(GUI.Button(new Rect(Screen.width/1.1f,Screen.height/9.08f,Screen.width/14.5f,Screen.height/11.8f),"  "))
					{
						audio.Play();
						audio.pitch= 1.0f;
						Application.LoadLevel(7);
					}
			
			if(Screen.width<500)GUI.skin = GuiSkin1; else GUI.skin = GuiSkin2;
		}
		

		
		if(Screen.width<500)GUI.skin = GuiSkin1Diafano; else GUI.skin = GuiSkin2Diafano;
		
		// Next wraps past PosaCarExo back to 1, so with 6 cars, pressing it on car 6 gives 7 > 6
		// and selection 1.
		if(RabaGoUp==0 && BuyNewCar==0 && DoorGoUp==0) if(GUI.Button(new Rect(Screen.width/1.06f,Screen.height/1.82f,Screen.width/22,Screen.height/5),ButtonNextTexture))	
		{
			PioJeepExo = PioJeepExo + 1;
			// Setting PioJeepExoSave asks Update to move the newly selected Jeep into view on its
			// next run.
			PioJeepExoSave = PioJeepExo;
			 
			if(PioJeepExo>PosaCarExo)
			{
				PioJeepExo = 1;
				PioJeepExoSave = 1;
			}
			
			// The selection goes into slot 2 but is not saved here. It reaches FILES_DATA.SaveFile
			// only through a later buy, upgrade, Done or start in this class.
			PlayerCar_SUBARU.FilesDataDim[2] = PioJeepExo;	
		}
	
		// Previous wraps below 1 to PosaCarExo, so car 1 goes to 0 and then to 6.
		if(RabaGoUp==0 && BuyNewCar==0 && DoorGoUp==0) if(GUI.Button(new Rect(Screen.width/95,Screen.height/1.82f,Screen.width/23,Screen.height/5),ButtonPreviewTexture))	
		{
			PioJeepExo = PioJeepExo - 1;
			PioJeepExoSave = PioJeepExo;
			
			if(PioJeepExo <1)
			{
				PioJeepExo = (int)PosaCarExo;
				PioJeepExoSave = (int)PosaCarExo;
			}
			
			PlayerCar_SUBARU.FilesDataDim[2] = PioJeepExo;
				
		}
		
		if(Screen.width<500)GUI.skin = GuiSkin1; else GUI.skin = GuiSkin2;	
	}
	
	
	/// <summary>
	/// Unity calls Start once before the first Update, so the fields and data read here are ready
	/// before UPGRADE runs.
	/// </summary>
	public void  Start  ()
	{	
			// All dialog and movement states start cleared, so the menu opens with the lift down,
			// the door shut and no dialog showing.
			PosoNaKostizounTaUpgrade = 750;
			AllmotorTorque=110;
			EngineRPM=0;
			UpgradeEngine=0;
			UpgradeSuspension=0;
			UpgradeWheels=0;
			BuyNewCar = 0;

			
			RabaY=0;
			RabaGoDown=0;
			RabaGoUp=0;
			// UPGRADE adds RabaY and DoorY to these recorded heights, so the objects return
			// exactly to where they started.
			RabasYpsosSave = RabaGameObject.transform.position.y;
			
			DoorY = 0;
			DoorGoUp = 0;
			DoorYpsosSave = DoorMprostaGameObject.transform.position.y;
			
			// Stops this component's own AudioSource, which is used elsewhere as the button click
			// sound.
			audio.Stop();
			
			
			// Static menu and camera values reset each time this menu starts.
			WhatCameraSelect=1;
			CameraDistance = 42;
			CameraHeight = 1;
			 
			MENU=9999;
			 
			PistaSelect=9999;
			

			// Each data class runs CreateFile, ReadFile and SaveFile, in that order.
			FILES.CreateFile();
			FILES.ReadFile();
			FILES.SaveFile();
			
			FILES_DATA.CreateFile();
			FILES_DATA.ReadFile();
			FILES_DATA.SaveFile();
			
			// The selection is taken from slot 2 after the FILES_DATA calls. Setting
			// PioJeepExoSave as well makes the first Update place that Jeep at the display spot.
			PioJeepExoSave = PioJeepExo = (int)PlayerCar_SUBARU.FilesDataDim[2];			
			
	}
	
	
	/// <summary>
	/// Runs once per frame from Update and moves the lift and the door using frame time, so their
	/// speed does not depend on the frame rate.
	/// </summary>
	public void  UPGRADE  ()
	{
		
			
			// Rises at 1.4 per second while below 1.8. At 60 fps each step is about 0.023, so the
			// final height overshoots 1.8 only slightly.
			if(RabaY<1.8f && RabaGoUp==1 ) RabaY = RabaY + Time.deltaTime*1.4f;	
			// Lowers at the same rate. The last step can go slightly below 0, which is why the
			// reset below tests for <= 0.
			if(RabaY>0 && RabaGoDown==1 ) RabaY = RabaY - Time.deltaTime*1.4f;
			
			// Clearing both flags brings back the start, upgrade, Next and Previous buttons that
			// require RabaGoUp==0.
			if(RabaY<=0 && RabaGoDown==1)
			{
				 RabaGoUp=0;	
				 RabaGoDown=0;
			}
			
			Vector3 TheRabaTranslation;
			
			// transform.position returns a Vector3 copy, so the height is changed on a local copy
			// and then assigned back.
			TheRabaTranslation = RabaGameObject.transform.position;
			TheRabaTranslation.y = RabasYpsosSave+RabaY;
			
			RabaGameObject.transform.position = TheRabaTranslation;
			
			
			
			// The door rises at 1.2 per second. Passing 5.6 takes about 4.7 seconds and sets CarGo
			// to 2, which triggers the scene load in OnGUI.
			if(DoorY<5.6f && DoorGoUp==1 ) DoorY = DoorY + Time.deltaTime*1.2f;	
			if(DoorY>5.6f && DoorGoUp==1 ) CarGo=2;
			
			
			
			Vector3 TheDoorTranslation;
			
			TheDoorTranslation = DoorMprostaGameObject.transform.position;
			// The door's height is its recorded base plus the current offset, so only Y changes
			// and X and Z stay where they are.
			TheDoorTranslation.y = DoorYpsosSave+DoorY;
			
			DoorMprostaGameObject.transform.position = TheDoorTranslation;
			
		
	}
	
	/// <summary>
	/// Runs every frame: it updates the engine pitch, sets the fixed flags, runs the lift and door
	/// animation, plays any pending hit sound, and handles a pending car placement.
	/// </summary>
	public void  Update  ()
	{	
		// Pitch is 0.4 at rest and rises with RPM. For example, 0 RPM gives 0.4, 3000 gives 4.2,
		// and negative RPM acts like its positive value.
		CarEngineAudio.pitch = Mathf.Abs(EngineRPM/3000)*3.8f+0.4f;
		
		
		// These static flags are assigned here on every frame.
		AllLevelUnLockAndMoneyButton=0;
		IosOrAndroid=2;
		
		

		
		// With PosaCarExo at 6, Next and Previous only reach cars 1 to 6, though placement below
		// handles up to 12.
		PosaCarExo =6;
		LiteOrFull = 0;
					
		PosesPistesExo =6;
		// Movement runs before the hit sound and car placement on each frame.
		UPGRADE();
		
		// PoioCarsHit is cleared right after the sound starts, so each request plays one hit
		// sound.
		if(PoioCarsHit>0) 
		{
			RodesHitAudio.Play();
			PoioCarsHit = 0;
		}
		
		// Each case moves the chosen Jeep to the shared display position, parks the other eleven
		// at their fixed positions, and clears PioJeepExoSave so this runs once per selection
		// change.
		if(PioJeepExoSave==1)
		{ Jeep01GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}
		
		// The same pattern for car 2; Jeep01 moves to its own parking position, which differs from
		// the other cars' line.
		if(PioJeepExoSave==2)
		{ Jeep02GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}
		
		if(PioJeepExoSave==3)
		{ Jeep03GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}
		
		if(PioJeepExoSave==4)
		{ Jeep04GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}
		
		if(PioJeepExoSave==5)
		{Jeep05GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}


		// Car 6 is the highest index that Next and Previous can reach while PosaCarExo is 6.
		if(PioJeepExoSave==6)
		{Jeep06GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}
		
		if(PioJeepExoSave==7)
		{Jeep07GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}


		if(PioJeepExoSave==8)
		{Jeep08GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}
		
		if(PioJeepExoSave==9)
		{Jeep09GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}


		if(PioJeepExoSave==10)
		{Jeep10GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}


		if(PioJeepExoSave==11)
		{Jeep11GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep12GameObject.transform.position=new Vector3(140.46687f,0.3237051f,-57.20152f);
		}




		// Last case. A PioJeepExoSave of 0 or above 12 matches no branch, so no Jeep moves.
		if(PioJeepExoSave==12)
		{Jeep12GameObject.transform.position=new Vector3(0.381568f,0.131045f,-3.07092f); PioJeepExoSave = 0;
			
			Jeep01GameObject.transform.position=new Vector3(103.01943f,0.1707846f,-18.05677f);
			Jeep02GameObject.transform.position=new Vector3(110.46688f,0.3237051f,-17.20152f);
			Jeep03GameObject.transform.position=new Vector3(113.46688f,0.3237051f,-21.20152f);
			Jeep04GameObject.transform.position=new Vector3(116.46688f,0.3237051f,-25.20152f);
			Jeep05GameObject.transform.position=new Vector3(119.46688f,0.3237051f,-29.20152f);
			Jeep06GameObject.transform.position=new Vector3(122.46688f,0.3237051f,-33.20152f);
			Jeep07GameObject.transform.position=new Vector3(125.46688f,0.3237051f,-37.20152f);
			Jeep08GameObject.transform.position=new Vector3(128.46687f,0.3237051f,-41.20152f);
			Jeep09GameObject.transform.position=new Vector3(131.46687f,0.3237051f,-45.20152f);
			Jeep10GameObject.transform.position=new Vector3(134.46687f,0.3237051f,-49.20152f);
			Jeep11GameObject.transform.position=new Vector3(137.46687f,0.3237051f,-53.20152f);
		}
		
		 
		      
	}
}
