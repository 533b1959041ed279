using System;
using UnityEngine;
 
public class TouchPoint : MonoBehaviour {
	private const string _urliPhone ="itms-apps://itunes.com/apps/ExampleStudio";
	private const string _urlAndroid ="https://play.google.com/store/apps/developer?id=examplestudio";
	
	public void MoreGames() {
#if UNITY_ANDROID
		Application.OpenURL(_urlAndroid);
#elif UNITY_IPHONE
		Application.OpenURL(_urliPhone);
#endif
	}
	private UISprite photo;
	private UISprite photo2;
	private UISprite battery;
	private UISprite jgraph;
	private UISprite mbutton;
	private GameObject photogo;
	private string EventName;
	private int i;
	private bool[] MovieSoundFlug = new bool[20];
	private void Scsho() {
		Application.CaptureScreenshot("assets/"+scfname+".png");
		scfname++;
	}
	private void DataSave() {
		int i = 0;
		while (i < 3) {
			int y = 0;
			while (y < 8) {
				for (int x=0; x<8; x++) {
					PlayerPrefs.SetInt("EF" + i + y + x, EventFlug[i,y,x] ? 1 : 0);
				}
				y++;
			}
			i++;
		}
		i = 0;
		while (i < 3) {
			int y = 0;
			while (y < 8) {
				PlayerPrefs.SetInt("EF" + i + y, JissekiFlug[i,y] ? 1 : 0);
				y++;
			}
			i++;
		}
		i = 0;
		while (i < 3) {
			PlayerPrefs.SetInt("EF" + i, StageFlug[i] ? 1 : 0);
			i++;
		}
		PlayerPrefs.SetInt("Stage_DoorLock", Stage_DoorLock);
		PlayerPrefs.SetInt("Stage_DoorPost", Stage_DoorPost);
		PlayerPrefs.SetInt("Stage_DoorDuct", Stage_DoorDuct);
		PlayerPrefs.SetInt("Stage_Door13", Stage_Door13);
		PlayerPrefs.SetInt("Stage_BathBlack", Stage_BathBlack);
		PlayerPrefs.SetInt("Stage_BathHand", Stage_BathHand);
		PlayerPrefs.SetInt("Stage_BathTap", Stage_BathTap);
		PlayerPrefs.SetInt("Stage_BathShower", Stage_BathShower);
		PlayerPrefs.SetInt("Stage_BathMirror", Stage_BathMirror);
		PlayerPrefs.SetInt("Stage_WC", Stage_WC);
		PlayerPrefs.SetInt("Stage_WCBlack", Stage_WCBlack);
		PlayerPrefs.SetInt("Stage_WCWindow", Stage_WCWindow);
		PlayerPrefs.SetInt("Stage_IndexView", Stage_IndexView);
	}
	private void DataLoad() {
		int i = 0;
		while (i < 3) {
			int y = 0;
			while (y < 8) {
				for (int x=0; x<8; x++) {
					EventFlug[i,y,x] = PlayerPrefs.GetInt("EF" + i + y + x) == 1;
				}
				y++;
			}
			i++;
		}
		EventFlug[2,6,1] = false;
		EventFlug[2,6,2] = false;
		i = 0;
		while (i < 3) {
			int y = 0;
			while (y < 8) {
				JissekiFlug[i,y] = PlayerPrefs.GetInt("EF" + i + y) == 1;
				y++;
			}
			i++;
		}
		i = 0;
		while (i < 3) {
			StageFlug[i] = PlayerPrefs.GetInt("EF" + i) == 1;
			i++;
		}
		Stage_DoorLock = PlayerPrefs.GetInt("Stage_DoorLock");
		Stage_DoorPost = PlayerPrefs.GetInt("Stage_DoorPost");
		Stage_DoorDuct = PlayerPrefs.GetInt("Stage_DoorDuct");
		Stage_Door13 = PlayerPrefs.GetInt("Stage_Door13");
		Stage_BathBlack = PlayerPrefs.GetInt("Stage_BathBlack");
		Stage_BathHand = PlayerPrefs.GetInt("Stage_BathHand");
		Stage_BathTap = PlayerPrefs.GetInt("Stage_BathTap");
		Stage_BathShower = PlayerPrefs.GetInt("Stage_BathShower");
		Stage_BathMirror = PlayerPrefs.GetInt("Stage_BathMirror");
		Stage_WC = PlayerPrefs.GetInt("Stage_WC");
		Stage_WCBlack = PlayerPrefs.GetInt("Stage_WCBlack");
		Stage_WCWindow = PlayerPrefs.GetInt("Stage_WCWindow");
		Stage_IndexView = PlayerPrefs.GetInt("Stage_IndexView");
	}
	private void DataCls() {
		int i = 0;
		while (i < 3) {
			int y = 0;
			while (y < 8) {
				for (int x=0; x<8; x++) {
					EventFlug[i,y,x] = false;
				}
				y++;
			}
			i++;
		}
		i = 0;
		while (i < 3) {
			int y = 0;
			while (y < 8) {
				JissekiFlug[i,y] = false;
				y++;
			}
			i++;
		}
		i = 0;
		while (i < 3) {
			StageFlug[i] = false;
			i++;
		}
		Stage_DoorLock = 0;
		Stage_DoorPost = 0;
		Stage_DoorDuct = 0;
		Stage_Door13 = 0;
		Stage_BathBlack = 0;
		Stage_BathHand = 0;
		Stage_BathTap = 0;
		Stage_BathShower = 0;
		Stage_BathMirror = 0;
		Stage_WC = 0;
		Stage_WCBlack = 0;
		Stage_WCWindow = 0;
		Stage_IndexView = 0;
	}
	private void Awake() {
		i = 0;
		while (i < 10) {
			Bgm_as[i] = gameObject.AddComponent<AudioSource>();
			i++;
		}
		i = 0;
		while (i < 10) {
			Me_as[i] = gameObject.AddComponent<AudioSource>();
			i++;
		}
		i = 0;
		while (i < 25) {
			Se_as[i] = gameObject.AddComponent<AudioSource>();
			i++;
		}
		SetSoundName();
		DataLoad();
	}
	private void SetSoundName() {
		LoadSound("SE", 0, "Post_Open", "se001");	LoadSound("SE", 1, "Post_Close", "se002");	LoadSound("SE", 2, "Break_Glass_Bath", "se003");	LoadSound("SE", 3, "Break_Glass_WC", "se003_2");
		LoadSound("SE", 4, "WC", "se004");	LoadSound("SE", 5, "WC_Black", "se004_2");	LoadSound("SE", 6, "WC_Ten", "se005");	LoadSound("SE", 7, "Shower", "se005_2");
		LoadSound("SE", 8, "Bath", "se005_3");	LoadSound("SE", 9, "Mirror_Water", "se005_4");	LoadSound("SE", 10, "Water_Big", "se006");	LoadSound("SE", 11, "Knob_Spin", "se007");
		LoadSound("SE", 12, "Knob_Open", "se009");	LoadSound("SE", 13, "Knob_Close", "se010");	LoadSound("SE", 14, "Paper", "se011");	LoadSound("SE", 15, "Klick", "se012");
		LoadSound("SE", 16, "Click", "se013");	LoadSound("SE", 17, "Shock_Big", "se014");	LoadSound("SE", 18, "Shock_Small", "se015");	LoadSound("SE", 19, "Shock_Quest", "se016");
		LoadSound("SE", 20, "Shock_Cold", "se017");	LoadSound("SE", 21, "WC_Close", "se030");	LoadSound("SE", 22, "WC_Open", "se031");	LoadSound("SE", 23, "WC_Water_Close", "se032");
		LoadSound("SE", 24, "WC_Black_Close", "se033");

		LoadSound("BG", 0, "Duct", "se027");	LoadSound("BG", 1, "Post", "se029");	LoadSound("BG", 2, "Hole", "se034");	LoadSound("BG", 3, "OP", "open_m");
		LoadSound("BG", 4, "Title", "theme");	LoadSound("BG", 5, "ED", "end");

		LoadSound("ME", 0, "BNoise_Short1", "se024");	LoadSound("ME", 1, "BNoise_Short2", "se024_2");	LoadSound("ME", 2, "BNoise_Long", "se024_3");	LoadSound("ME", 3, "Noise_Short", "se025");
		LoadSound("ME", 4, "Noise_Long", "se025_2");
	}
	private void LoadSound(string Type, int Number, string Name, string FileName) {
		if (Type == "BG") {
			Bgm_n[Number] = Name;
			Bgm[Number] = (Resources.Load("Sound/" + FileName, typeof(AudioClip)) as AudioClip);
		} else if (Type == "ME") {
			Me_n[Number] = Name;
			Me[Number] = (Resources.Load("Sound/" + FileName, typeof(AudioClip)) as AudioClip);
		} else if (Type == "SE") {
			Se_n[Number] = Name;
			Se[Number] = (Resources.Load("Sound/" + FileName, typeof(AudioClip)) as AudioClip);
		}
	}
	private void TouchWait() {
		Touch_Wait = true;
	}
	private void EventInit(string name, float EVi, bool TrueSysEV) {
		ResetMSF();
		if (TrueSysEV) {
			SysEV = true;
		}
		Event_i = EVi;
		EventName = name;
	}
	private bool EventTrigger(float Sec, int GetMSF_Num, bool GetMSF_IO) {
		if (Event_i >= Sec && GetMSF(GetMSF_Num, GetMSF_IO)) {
			return true;
		} else {
			return false;	
		}
	}
	private bool[] GetButtonStat = new bool[3];
	private string Sys_WalkPoint = string.Empty;
	private int Stage_DoorLock = 0;
	private int Stage_DoorPost;
	private int Stage_DoorDuct;
	private int Stage_Door13;
	private int Stage_BathBlack;
	private int Stage_BathHand;
	private int Stage_BathTap;
	private int Stage_BathShower;
	private int Stage_BathMirror;
	private int Stage_WC;
	private int Stage_WCBlack;
	private int Stage_WCWindow;
	private string Stage_Prace =  string.Empty;
	private int Stage_IndexView;
	private int Sys_StageSelect = 0;
	private float Fade_max = 1f;
	private float Fade_d = 0.1f;
	private float Fade_i;
	
	private bool SysGUI_Fade;
	private float Wait_i;
	private bool SysGUI_Wait;
	private bool SysEV;
	private bool Touch_Wait;
	public	float Event_i;
	private float Impact_max = 1f;
	private float Impact_d = 0.1f;
	private float Impact_i;
	private bool SysGUI_Impact;
	private string Impact_g;
	private bool Impact_Sprite2Label;
	private int Jisseki_Score;
	private bool WaitDTimer;
	private float WaitDTimer_i;
	private int fCount;
	private AudioClip[] Bgm = new AudioClip[10];
	private AudioSource[] Bgm_as = new AudioSource[10];
	private string[] Bgm_n = new string[10];
	private AudioClip[] Me = new AudioClip[10];
	private AudioSource[] Me_as = new AudioSource[10];
	private string[] Me_n = new string[10];
	private AudioClip[] Se = new AudioClip[25];
	private AudioSource[] Se_as = new AudioSource[25];
	private string[] Se_n = new string[25];
	private GameObject[] ObjSelect = new GameObject[ObjMax];
	private  string[] ObjSelName = new string[ObjMax];
	private const int ObjMax = 14;
	private bool[,,] EventFlug = new bool[3,8,8];
	private bool[,] JissekiFlug = new bool[3,8];
	private bool[] StageFlug = new bool[3] {false, false, false};
	private float randf;
	private int rand1;
	private int rand2;
	private int rand3;
	private float test_sc = 1f;
	private float test_y = 110f;
	private float test_x;
	private int JDnum;
	private int scfname;
	private int jsndbugfix;

	private void Start() {
		if (Application.loadedLevelName != "jisseki") {
			ObjSelName[10] = "SS_Stage01_Touch";
			ObjSelName[11] = "SS_Stage02_Touch";
			ObjSelName[12] = "SS_Stage03_Touch";
			ObjSelName[13] = "SS_Title_Touch";
		}
    	if (Application.loadedLevelName == "jisseki") {
			ObjSelName[0] = "Back_Touch";
			ObjSelName[1] = "Mission_Touch"+1;
			ObjSelName[2] = "Mission_Touch"+2;
			ObjSelName[3] = "Mission_Touch"+3;
			ObjSelName[4] = "Mission_Touch"+4;
			ObjSelName[5] = "Mission_Touch"+5;
			ObjSelName[6] = "Mission_Touch"+6;
			ObjSelName[7] = "Mission_Touch"+7;
			ObjSelName[8] = "Mission_Touch"+8;
			ObjSelName[9] = "SubTitle_Touch"+1;
			ObjSelName[10] = "SubTitle_Touch"+2;
			ObjSelName[11] = "SubTitle_Touch"+3;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			PhotoSpriteChange(1, string.Empty);
			FadeIOPresets("out");
			Sys_WalkPoint = ("Jisseki");
			PlaySound("BG", "Duct");
		}
    	if (Application.loadedLevelName == "credit") {
			ObjSelName[0] = "Back_Touch";
			ObjSelName[1] = string.Empty;
			ObjSelName[2] = string.Empty;
			ObjSelName[3] = string.Empty;
			ObjSelName[4] = string.Empty;
			ObjSelName[5] = string.Empty;
			ObjSelName[6] = string.Empty;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			PhotoSpriteChange(1, string.Empty);
			FadeIOPresets("out");
			Sys_WalkPoint = "Credit";
			PlaySound("BG", "Post");
		}
    	if (Application.loadedLevelName == "clear") {
			ObjSelName[0] = "Back_Touch";
			ObjSelName[1] = "Yes_Touch";
			ObjSelName[2] = "No_Touch";
			ObjSelName[3] = string.Empty;
			ObjSelName[4] = string.Empty;
			ObjSelName[5] = string.Empty;
			ObjSelName[6] = string.Empty;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			PhotoSpriteChange(1, string.Empty);
			FadeIOPresets("out");
			Sys_WalkPoint = "Clear";
			PlaySound("BG", "Hole");
		}
    	if (Application.loadedLevelName == "op") {	
			ObjSelName[0] = string.Empty;
			ObjSelName[1] = string.Empty;
			ObjSelName[2] = string.Empty;
			ObjSelName[3] = string.Empty;
			ObjSelName[4] = string.Empty;
			ObjSelName[5] = string.Empty;
			ObjSelName[6] = string.Empty;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			PhotoSpriteChange(1, string.Empty);
			FadeIOPresets("out");
			Sys_WalkPoint = "op";
			PlaySound("BG", "OP");
		}
    	if (Application.loadedLevelName == "ed") {	
			ObjSelName[0] = string.Empty;
			ObjSelName[1] = string.Empty;
			ObjSelName[2] = string.Empty;
			ObjSelName[3] = string.Empty;
			ObjSelName[4] = string.Empty;
			ObjSelName[5] = string.Empty;
			ObjSelName[6] = string.Empty;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			PhotoSpriteChange(1, string.Empty);
			FadeIOPresets("out");
			Sys_WalkPoint = "ed";
			PlaySound("BG", "ED");
		}
        if (Application.loadedLevelName == "title") {
			ObjSelName[0] = "SS_OK_Touch";
			ObjSelName[1] = "Button_Clear";
			ObjSelName[2] = "Button_Credit";
			ObjSelName[3] = "Button_Look";
			ObjSelName[4] = "Button_Option";
			ObjSelName[5] = "Button_Start";
			ObjSelName[6] = string.Empty;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			Impact_Sprite2Label = false;
			PhotoSpriteChange(1, "bg_title");
			FadeIOPresets("out");
			Sys_WalkPoint = ("title");
			PlaySound("BG", "Title");
        }
        if (Application.loadedLevelName == "stage01") {
			SysGUI_ButtonDraw(false, string.Empty, false);
			ObjSelName[0] = "Bottom_Duct";
			ObjSelName[1] = "Bottom_DoorKnob";
			ObjSelName[2] = "Bottom_Post";
			ObjSelName[3] = "Knob_Touch";
			ObjSelName[4] = "Post_Touch";
			ObjSelName[5] = "Top_Scorp";
			ObjSelName[6] = "Top_Window";
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			photo2 = GameObject.Find("#2").GetComponent<UISprite>();
			battery = GameObject.Find("HUD_Battery").GetComponent<UISprite>();
			PhotoSpriteChange(0, "entrance_000_0");
			FadeIOPresets("out");
			Sys_WalkPoint = "Bottom";
			Stage_Prace = "Bottom";
			StageBGM(0);
        }
        if (Application.loadedLevelName == "stage02") {
			SysGUI_ButtonDraw(false, string.Empty, false);
			ObjSelName[0] = "Left_Mirror";
			ObjSelName[1] = "Left_Shower";
			ObjSelName[2] = "Left_Tap";
			ObjSelName[3] = "Left_Hole";
			ObjSelName[4] = string.Empty;
			ObjSelName[5] = string.Empty;
			ObjSelName[6] = string.Empty;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			photo2 = GameObject.Find("#2").GetComponent<UISprite>();
			battery = GameObject.Find("HUD_Battery").GetComponent<UISprite>();
			PhotoSpriteChange(1, "bath_000_0");
			FadeIOPresets("out");
			Sys_WalkPoint = ("Left");
			Stage_Prace = "Left";
			StageBGM(1);
        }
        if (Application.loadedLevelName == "stage03") {
			SysGUI_ButtonDraw(false, string.Empty, false);
			ObjSelName[0] = "Bottom_Touch_Wash";
			ObjSelName[1] = "Bottom_Touch_WC";
			ObjSelName[2] = "Top_Touch_Wash";
			ObjSelName[3] = string.Empty;
			ObjSelName[4] = string.Empty;
			ObjSelName[5] = string.Empty;
			ObjSelName[6] = string.Empty;
			i = 0;
			while (i < ObjMax) {
				ObjSelect[i] = GameObject.Find(ObjSelName[i]);
				i++;
			}
			Stage_IndexView = 0;
			photo = GameObject.Find("#").GetComponent<UISprite>();
			photo2 = GameObject.Find("#2").GetComponent<UISprite>();
			battery = GameObject.Find("HUD_Battery").GetComponent<UISprite>();
			PhotoSpriteChange(1, "toilet_000_0");
			FadeIOPresets("out");
			Sys_WalkPoint = ("Bottom");
			Stage_Prace = "Bottom";
			StageBGM(2);
        }
        photogo =GameObject.Find("#");
	}
	private void ScreenMoving (float x, float y, float size) {
		photogo.transform.localScale = new Vector2(size, size);
		photogo.transform.localPosition = new Vector2(x,y);
	}
	private void ScreenMovingReset () {
		photogo.transform.localScale = new Vector2(1, 1);
		photogo.transform.localPosition = new Vector2(0, 110);	
	}
	private void StageBGM (int StageNum) {
		if (StageNum == 0) {
			PlaySound("BG", "Duct");
		}
		if (StageNum == 1) {
			PlaySound("BG", "Hole");
		}
		if (StageNum == 2) {
			StopSound("BG");
		}
	}
	private void HUDCheck(int Stage) {
		rand1 = UnityEngine.Random.Range(-20, 20);
		rand2 = UnityEngine.Random.Range(-20, 20);
		int max = 32;
		int tr = 8;
		int fs = 4;
		if (Sys_StageSelect == 0 && !SysGUI_Fade && !SysGUI_Wait && !SysEV & !Touch_Wait & !WaitDTimer) {
    		if (Stage == 0) {
				if (fCount % max == 0 || fCount % max == tr) {
					if (UnityEngine.Random.Range(0, 5) == 0) {
						if (photo.spriteName == "entrance_000_0") {
							rand3 = UnityEngine.Random.Range(0, 3);
							if (rand3 == 0) {
								if (JissekiFlug[0,0] == false || JissekiFlug[0,3] == false || JissekiFlug[0,6] == false) {
									PosChange("HUD_Check", -13 + rand1, 253 + rand2);	
								}
							}
							if (rand3 == 1) {
								if (JissekiFlug[0,0] == false || JissekiFlug[0,4] == false) {
									PosChange("HUD_Check", -8 + rand1, 42 + rand2);	
								}
							}
							if (rand3 == 2) {
								if (JissekiFlug[0,0] == false || JissekiFlug[0,5] == false || JissekiFlug[0,7] == false) {
									PosChange("HUD_Check", -169 + rand1, 264 + rand2);	
								}
							}
						} else if (photo.spriteName == "entrance_002_0") {
							rand3 = UnityEngine.Random.Range(0, 2);
							if (rand3 == 0) {
								if (JissekiFlug[0,0] == false || JissekiFlug[0,1] == false) {
									PosChange("HUD_Check", -13 + rand1, 112 + rand2);	
								}
							}
							if (rand3 == 1) {
								if (JissekiFlug[0,0] == false || JissekiFlug[0,2] == false) {
									PosChange("HUD_Check", -17 + rand1, -228 + rand2);	
								}
							}
						} else {
							PosChange("HUD_Check", -500, -500);
						}
					}
				}
				if (fCount % max == fs) {
					PosChange("HUD_Check", -500, -500);	
				}
			}
    		if (Stage == 1) {
				if (fCount % max == 0 || fCount % max == tr) {
					if (UnityEngine.Random.Range(0, 5) == 0) {
						if (photo.spriteName == "bath_000_0") {
							rand3 = UnityEngine.Random.Range(0, 4);
							if (rand3 == 0) {
								PosChange("HUD_Check", 85 + rand1, -253 + rand2);	
							}
							if (rand3 == 1) {
								PosChange("HUD_Check", -17 + rand1, 99 + rand2);	
							}
							if (rand3 == 2) {
								PosChange("HUD_Check", 79 + rand1, 261 + rand2);	
							}
							if (rand3 == 3) {
								PosChange("HUD_Check", 145 + rand1, 81 + rand2);	
							}
						} else {
							PosChange("HUD_Check", -500, -500);
						}
					}
				}
				if (fCount % max == fs) {
					PosChange("HUD_Check", -500, -500);	
				}
			}
    		if (Stage == 2) {
				if (fCount % max == 0 || fCount % max == tr) {
					if (UnityEngine.Random.Range(0, 5) == 0) {
						if (photo.spriteName == "toilet_000_0") {
							rand3 = UnityEngine.Random.Range(0, 2);
							if (rand3 == 0) {
								PosChange("HUD_Check", 8 + rand1, -143 + rand2);	
							}
							if (rand3 == 1) {
								PosChange("HUD_Check", 155 + rand1, 205 + rand2);	
							}
						} else {
							PosChange("HUD_Check", -500, -500);
						}
					}
				}
				if (fCount % max == fs) {
					PosChange("HUD_Check", -500, -500);	
				}
			}
		} else {
			PosChange("HUD_Check", -500, -500);	
		}
	}
	private void PhotoSpriteChange(int Number, string Name) {
		photo.spriteName = Name;
		if (Number == 1 || Number == 0) {SpriteAlfaChange("#2", 0f);}
		else if (Number == 2) {SpriteAlfaChange("#2", 1f); photo2.spriteName = Name;}
	}
    private void Update() {
		fCount++;
		if (fCount == 512) {fCount = 0;}
		if (Input.GetKey(KeyCode.D)) {test_x-=2;}
		if (Input.GetKey(KeyCode.A)) {test_x+=2;}
		if (Input.GetKey(KeyCode.W)) {test_y-=2;}
		if (Input.GetKey(KeyCode.S)) {test_y+=2;}
		if (Input.GetKey(KeyCode.R)) {test_sc=1f;test_x=0;test_y=110;}
		if (Input.GetKey(KeyCode.P)) {test_sc+=0.01f;}
		if (Input.GetKey(KeyCode.L)) {test_sc-=0.01f;}
		if (Input.GetKey(KeyCode.Space)) {Debug.Log("x:" + test_x + " y:" + test_y + " s:" + test_sc);}
		if (Input.GetKey(KeyCode.U)) {
			int i = 0;
			while (i < 3) {
				int y = 0;
				while (y < 8) {
					JissekiFlug[i,y] = true;
					y++;
				}
				i++;
			}
		}
		if (Input.GetKey(KeyCode.B)) {Scsho();}
		if (SysGUI_Fade && !SysGUI_Wait) {
			if (Fade_d < 0f) {if (Fade_i <= Fade_max) {SysGUI_Fade = false;}} else {if (Fade_i >= Fade_max) {SysGUI_Fade = false;}}
			Fade_i += Fade_d*(Time.deltaTime*100)*5f;
			SpriteAlfaChange("Sys_Fade", Fade_i);
		}
		if (SysGUI_Impact && !Touch_Wait && !WaitDTimer) {
			if (Impact_d < 0f) {if (Impact_i <= Impact_max) {SysGUI_Impact = false;}} else {if (Impact_i >= Impact_max) {SysGUI_Impact = false;}}
			Impact_i += Impact_d*(Time.deltaTime*100)*5f;
			if (!Impact_Sprite2Label) {SpriteAlfaChange(Impact_g, Impact_i);} else {LabelAlfaChange(Impact_g, Impact_i);}
		}
		if (SysGUI_Wait && !WaitDTimer) {
			Debug.Log(Wait_i);
			if (Wait_i <= 0f) {SysGUI_Wait = false;}
			Wait_i -= 0.1f*(Time.deltaTime*100)*5f;
		}
		if (WaitDTimer) {
			WaitDTimer_i -= Time.deltaTime;
			if (WaitDTimer_i <= 0f) {WaitDTimer = false;}	
		}
		if (Application.loadedLevelName == "op" && SysGUI_Impact == false && Touch_Wait == false && WaitDTimer == false && EventName == "OP") {
			if (GetMSF(0, false)) {
				Impact_Sprite2Label = true;
				ImpactIO(0, 1, 0.005f, "Mes1");
				SetMSF(0, true);
			} else if (GetMSF(1, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes1");
				SetMSF(1, true);
			} else if (GetMSF(2, false)) {
				ImpactIO(0, 1, 0.005f, "Mes2");
				SetMSF(2, true);
			} else if (GetMSF(3, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes2");
				SetMSF(3, true);
			} else if (GetMSF(4, false)) {
				ImpactIO(0, 1, 0.005f, "Mes3");
				SetMSF(4, true);
			} else if (GetMSF(5, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes3");
				SetMSF(5, true);
			} else if (GetMSF(6, false)) {
				ImpactIO(0, 1, 0.005f, "Mes4");
				SetMSF(6, true);
			} else if (GetMSF(7, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes4");
				SetMSF(7, true);
			} else if (GetMSF(7, true)) {
				Impact_Sprite2Label = false;
				SysEV = false;
				EventName = string.Empty;
				FadeIOPresets("fout");
				Sys_WalkPoint = "Sys_Title";
				ResetMSF();
			}
			Event_i -= Time.deltaTime;
		}
		if (Application.loadedLevelName == "ed" && SysGUI_Impact == false && Touch_Wait == false && WaitDTimer == false && EventName == "ED") {
			if (Event_i >= 1000f && GetMSF(0, false)) {
				Impact_Sprite2Label = true;
				ImpactIO(0, 1, 0.005f, "Mes1");
				SetMSF(0, true);
			} else if (Event_i >= 850f && GetMSF(1, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes1");
				SetMSF(1, true);
			} else if (Event_i >= 750f && GetMSF(2, false)) {
				ImpactIO(0, 1, 0.005f, "Mes2");
				SetMSF(2, true);
			} else if (Event_i >= 600f && GetMSF(3, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes2");
				SetMSF(3, true);
			} else if (Event_i >= 500f && GetMSF(4, false)) {
				ImpactIO(0, 1, 0.005f, "Mes3");
				SetMSF(4, true);
			} else if (Event_i >= 350f && GetMSF(5, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes3");
				SetMSF(5, true);
			} else if (Event_i >= 250f && GetMSF(6, false)) {
				ImpactIO(0, 1, 0.005f, "Mes4");
				SetMSF(6, true);
			} else if (Event_i >= 100f && GetMSF(7, false)) {
				TouchWait();
				ImpactIO(1, 0, 0.005f, "Mes4");
				SetMSF(7, true);
			} else if (Event_i >= 0f && GetMSF(7, true)) {
				Impact_Sprite2Label = false;
				SysEV = false;
				EventName = string.Empty;
				FadeIOPresets("fout");
				Sys_WalkPoint = "Sys_Title";
				ResetMSF();
			}
			Event_i -= Time.deltaTime;
		}
		if (Application.loadedLevelName == "stage01") {
			HUDCheck(0);
    		if (EventName == "Stand") {
     			SpriteAlfaChange("Event_Bottom_Stand", UnityEngine.Random.Range(0.75f, 1f));
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					EventFlug[0,0,7] = true;
					JissekiFlug[0,0] = true;
					StageFlug[0] = true;
	     			ImpactIO(1, 0, 0.02f, "Event_Bottom_Stand");
	     			StageBGM(0);
	     			SysEV = false;
					EventFlug[0,6,0] = true;
					EventInit("NextStage_01", 0, true);
				} else if (GetSoundTimeSwitcher("SE", "Shock_Big", 2.3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
    		if (EventName == "Window") {
     			SpriteAlfaChange("Window_Shock", UnityEngine.Random.Range(0.75f, 1f));
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					EventFlug[0,1,4] = true;
					JissekiFlug[0,1] = true;
					ScreenMovingReset();
					EventName = string.Empty;
	     			ImpactIO(1, 0, 0.02f, "Window_Shock");
	     			StageBGM(0);
	     			SysEV = false;
				} else if (GetSoundTimeSwitcher("SE", "Shock_Small", 3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
    		if (EventName == "Scorp") {
     			SpriteAlfaChange("Scorp_Shock", UnityEngine.Random.Range(0.75f, 1f));
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					EventFlug[0,2,4] = true;
					JissekiFlug[0,2] = true;
					ScreenMovingReset();
					EventName = string.Empty;
	     			ImpactIO(1, 0, 0.02f, "Scorp_Shock");
	     			StageBGM(0);
	     			SysEV = false;
					EventFlug[0,6,1] = true;
				} else if (GetSoundTimeSwitcher("SE", "Shock_Small", 3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
    		if (EventName == "Post1") {
				if (GetSoundTimeSwitcher("SE", "Shock_Quest", 4f, 0 ,false)) {
					PlaySound("SE", "Paper");
					SpriteAlfaChange("Post_Paper", 0f);
					EventFlug[0,3,4] = true;
					JissekiFlug[0,3] = true;
					Stage_DoorDuct = 1;
					ScreenMovingReset();
					EventName = string.Empty;
					StageBGM(0);
					SysEV = false;
					EventFlug[0,6,2] = true;
				}
     		}
    		if (EventName == "Post2") {
     			SpriteAlfaChange("Post_Shock", UnityEngine.Random.Range(0.75f, 1f));
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					EventFlug[0,6,4] = true;
					JissekiFlug[0,6] = true;
					ScreenMovingReset();
					EventName = string.Empty;
	     			ImpactIO(1, 0, 1, "Post_Shock");
					Stage_DoorPost = 0;
					Stage_DoorPostChange(true, false);
					StageBGM(0);
					SysEV = false;
				} else if (GetSoundTimeSwitcher("SE", "Shock_Small", 3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
    		if (EventName == "Knob_Spin") {
      			if (GetSoundTimeSwitcher("SE", "Knob_Spin", 4.1f, 0 ,false)) {
					EventFlug[0,5,4] = true;
					JissekiFlug[0,5] = true;
					ScreenMovingReset();
					EventName = string.Empty;
					if (Stage_DoorLock == 1) {
						SpriteAlfaChange("Knob_Close_Spin", 0f);
					} else {
						SpriteAlfaChange("Knob_Open_Spin", 0f);
					}
					StageBGM(0);
					SysEV = false;
     			} else {
     				if (Stage_DoorLock == 1) {
      				if (Event_i % 40 == 0) {SpriteAlfaChange("Knob_Close_Spin", 1f);}
      				if (Event_i % 40 == 20) {SpriteAlfaChange("Knob_Close_Spin", 0f);}
     				} else {
      				if (Event_i % 40 == 0) {SpriteAlfaChange("Knob_Open_Spin", 1f);}
      				if (Event_i % 40 == 20) {SpriteAlfaChange("Knob_Open_Spin", 0f);}
     				}
     				Event_i += 5;
     			}
     		}
     		if (EventName == "Knob_13") {
      			if (Event_i >= 1f-((float)Stage_Door13/14)) {
      				Stage_Door13++;
					EventName = string.Empty;
					Stage_DoorLock = 0;
					Stage_DoorLockChange(true, false);
					SysEV = false;
     			} else {
     				Event_i += Time.deltaTime;
     			}
     		}
     		if (EventName == "Knob_13_Shock") {
     			SpriteAlfaChange("Shock_Eye", UnityEngine.Random.Range(0.8f, 1f));
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					EventFlug[0,7,0] = true;
					JissekiFlug[0,7] = true;
					EventName = string.Empty;
	     			ImpactIO(1, 0, 1, "Shock_Eye");
	     			StageBGM(0);
	     			SysEV = false;
				} else if (GetSoundTimeSwitcher("SE", "Shock_Big", 2.3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
     		if (EventName == "Noise_01") {
			     if (GetSoundTimeSwitcher("JME", "BNoise_Short1", 1.8f, 0, false )) {
					EventFlug[0,4,4] = true;
					JissekiFlug[0,4] = true;
			      StopSound("SE");
			      StopSound("ME");
			      PhotoSpriteChange(2, "vent_000_0");
			      EventName = string.Empty;
			      StageBGM(0);
			      Stage_DoorDuctChange("Duct");
			      SysEV = false;
			     } else {
			      if (Event_i % 20 == 0) {PhotoSpriteChange(2, "noise_01");}
			      if (Event_i % 20 == 10) {PhotoSpriteChange(2, "noise_02");}
			      Event_i += 5;
			     }
     		}
     		if (EventName == "NextStage_01") {
      			if (Event_i >= 3f && GetMSF(0, true)) {
      				LabelAlfaChange("Message", 0f);
      				SpriteAlfaChange("Sys_Fade", 0f);
					EventName = string.Empty;
					SysEV = false;
     			} else {
     				if (Event_i >= 0.5f && GetMSF(0, false)) {
     					PlaySound("SE", "Shock_Cold");
     					LabelAlfaChange("Message", 1f);
     					SpriteAlfaChange("Sys_Fade", 0.5f);
     					SetMSF(0, true);
     				}
     				Event_i += Time.deltaTime;
     			}
     		}
     	}
    	if (Application.loadedLevelName == "stage02") {
			HUDCheck(1);
     		if (EventName == "Bath_Water") {
      			if (EventTrigger(1.5f, 0, true)) {
					EventFlug[1,0,5] = true;
					EventFlug[1,2,0] = true;
					JissekiFlug[1,0] = true;
					ScreenMovingReset();
					Stage_BathBlack = 1;
					EventName = string.Empty;
					StageBGM(1);
					SysEV = false;
     			} else {
	      			if (EventTrigger(0.5f, 0, false)) {
	      				ImpactIO(0, 1, 0.02f, "Left_Water");
	      				SetMSF(0, true);
	      			}
     				Event_i += Time.deltaTime;
     			}
     		}
     		if (EventName == "Bath_Hand") {
      			if (EventTrigger(1f, 0, false)) {
					EventFlug[1,1,5] = true;
					JissekiFlug[1,1] = true;
	      			ScreenMovingReset();
					EventName = string.Empty;
					StageBGM(1);
	      			SysEV = false;
     			} else {
     				Event_i += Time.deltaTime;
     			}
     		}
     		if (EventName == "Ohuro_Time") {
     			SpriteAlfaChange("Mirror_Girl", UnityEngine.Random.Range(0.75f, 1f));
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					EventFlug[1,2,5] = true;
					JissekiFlug[1,2] = true;
					EventFlug[1,6,0] = true;
					ScreenMovingReset();
					EventName = string.Empty;
					SpriteAlfaChange("Mirror_Girl", 0f);
					SpriteAlfaChange("Mirror_Water", 0f);
					StageBGM(1);
					SysEV = false;
					EventFlug[0,6,0] = true;
					PhotoSpriteChange(2, "mirror_000_0");
				} else if (GetSoundTimeSwitcher("SE", "Shock_Small", 3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
     		if (EventName == "Tap_Spin") {
     			SpriteAlfaChange("Tap_Hand", UnityEngine.Random.Range(0.8f, 1f));
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					ImpactIO(1, 0, 1, "Tap_Hand");
					EventFlug[1,3,5] = true;
					JissekiFlug[1,3] = true;
					ScreenMovingReset();
					Stage_BathTap = 1;
					Stage_BathTapChange("Tap");
					EventName = string.Empty;
	     			StageBGM(1);
	     			SysEV = false;
				} else if (GetSoundTimeSwitcher("SE", "Shock_Big", 2.3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
     		if (EventName == "Shower") {
     			if (EventTrigger(1.5f, 0, true)) {
      				PlaySound("SE", "Shock_Small");
					EventFlug[1,4,5] = true;
					JissekiFlug[1,4] = true;
					ScreenMovingReset();
					Stage_BathShower = 1;
					EventName = string.Empty;
	     			StageBGM(1);
	     			SysEV = false;
     			} else {
	     			if (EventTrigger(0.5f, 0, false)) {
	     				ImpactIO(0, 1, 0.01f, "Shower_Water");
	     				SetMSF(0, true);
	     			}
     				Event_i += Time.deltaTime;
     			}
     		}
     		if (EventName == "Face") {
     			SpriteAlfaChange("Right_Face", UnityEngine.Random.Range(0.75f, 1f));
				if (GetMSF(0, true)) {
					StageFlug[1] = true;
					EventFlug[1,6,3] = true;
					JissekiFlug[1,6] = true;
					EventFlug[1,7,0] = true;
					ScreenMovingReset();
	     			ImpactIO(1, 0, 1, "Right_Face");
	     			StageBGM(1);
	     			SysEV = false;
					EventInit("NextStage_02", 0, true);
				} else if (GetSoundTimeSwitcher("SE", "Shock_Big", 1.6f, 0 ,false)) {
					PlaySound("SE", "Water_Big");
					SetMSF(0, true);
				}
     		}
     		if (EventName == "Bath_Finish") {
	      		if (GetMSF(1, true)) {
					EventFlug[1,7,1] = true;
					JissekiFlug[1,7] = true;
					EventName = string.Empty;
					Stage_BathMirror = 1;
					Stage_BathMirrorChange("Mirror");
					StageBGM(1);
					SysEV = false;
	      		} else {
	      			if (GetMSF(0, false)) {
	      				SpriteAlfaChange("Mirror_Face", UnityEngine.Random.Range(0.75f, 1f));
	      			}
	     			if (GetSoundTimeSwitcher("SE", "Shock_Big", 1.6f, 0 ,false)) {
	     				PlaySound("SE", "Break_Glass_Bath");
	     				SpriteAlfaChange("Mirror_Face", 0f);
	     				SpriteAlfaChange("Mirror_Break", 1f);
	     				SetMSF(0, true);
	     			}
	     			if (GetSoundTimeSwitcher("SE", "Break_Glass_Bath", 0.2f, 1 ,false)) {
	     				PlaySound("SE", "Mirror_Water");
	     				SpriteAlfaChange("Mirror_Break", 0f);
	     				ImpactIO(0, 1, 0.025f, "Mirror_Finish");
	     				SetMSF(1, true);
	     			}
	      		}
     		}
     		if (EventName == "Noise_02") {
			     if (GetSoundTimeSwitcher("JME", "BNoise_Short2", 1.8f, 0, false )) {
					EventFlug[1,5,5] = true;
					JissekiFlug[1,5] = true;
					EventFlug[1,6,1] = true;
			      StopSound("SE");
			      StopSound("ME");
			      photo.spriteName = string.Empty;
			      PhotoSpriteChange(1, "bath_001_1-2");
			      EventName = string.Empty;
			      StageBGM(1);
			      SysEV = false;
			     } else {
			      if (Event_i % 20 == 0) {PhotoSpriteChange(2, "noise_01");}
			      if (Event_i % 20 == 10) {PhotoSpriteChange(2, "noise_02");}
			      Event_i -= 5;
			     }
     		}
     		if (EventName == "NextStage_02") {
      			if (Event_i >= 3f && GetMSF(0, true)) {
      				LabelAlfaChange("Message", 0f);
      				SpriteAlfaChange("Sys_Fade", 0f);
					EventName = string.Empty;
					SysEV = false;
     			} else {
     				if (Event_i >= 0.5f && GetMSF(0, false)) {
     					PlaySound("SE", "Shock_Cold");
     					LabelAlfaChange("Message", 1f);
     					SpriteAlfaChange("Sys_Fade", 0.5f);
     					SetMSF(0, true);
     				}
     				Event_i += Time.deltaTime;
     			}
     		}
     	}
		if (Application.loadedLevelName == "stage03") {
			HUDCheck(2);
     		if (EventName == "Wash_Open") {
	      		EventFlug[2,0,0] = true;
     			Trace("" + Se_as[3].time);
     			if (EventTrigger(4f, 1, true)) {
      			EventName = string.Empty;
      			SysEV = false;
     			} else {
	     			if (GetSoundTimeSwitcher("SE", "WC", 0.9f, 0 ,false) || GetSoundTimeSwitcher("SE", "WC_Black", 0.9f, 0 ,false)) {
	     				if (Stage_WCBlack == 0) {
		     				ImpactIO(0, 1, 0.2f, "Bottom_Open_Wash");
	     				} else {
		     				ImpactIO(0, 1, 0.2f, "Bottom_Open_Wash_Black");
	     				}
	     				SetMSF(0, true);
	     			}
	     			if (GetSoundTimeSwitcher("SE", "WC", 3.1f, 1 ,false) || GetSoundTimeSwitcher("SE", "WC_Black", 3.1f, 1 ,false)) {
	     				if (Stage_WCBlack == 0) {
		     				ImpactIO(1, 0, 0.02f, "Bottom_Open_Wash");
	     				} else {
		     				ImpactIO(1, 0, 0.02f, "Bottom_Open_Wash_Black");
	     				}
	     				SetMSF(1, true);
	     			}
     				Event_i += Time.deltaTime;
     			}
     		}
     		if (EventName == "Black_Water") {
	      		EventFlug[2,3,1] = true;
	      		JissekiFlug[2,3] = true;
     			Trace("" + Se_as[3].time);
     			if (EventTrigger(4f, 1, true)) {
      			ScreenMovingReset();
      			EventName = string.Empty;
      			PlaySound("SE", "WC_Close");
      			Stage_WC = 0;
      			Stage_WCBlack = 1;
      			Stage_WCChange(true, false);
      			SysEV = false;
     			} else {
	     			if (GetSoundTimeSwitcher("SE", "WC_Black", 0.9f, 0 ,false)) {
		     			ScreenMoving(-4f, 318, 2.17f);
		     			ImpactIO(0, 1, 0.2f, "Bottom_Open_Wash_Black");
	     				SpriteAlfaChange("Bottom_Open_Black", 1f);
	     				PlaySound("SE", "Shock_Quest");
	     				SetMSF(0, true);
	     			}
	     			if (GetSoundTimeSwitcher("SE", "WC_Black", 3.1f, 1 ,false)) {
	     				ImpactIO(1, 0, 0.02f, "Bottom_Open_Wash_Black");
	     				SetMSF(1, true);
	     			}
     				Event_i += Time.deltaTime;
     			}
     		}
     		if (EventName == "WCShock") {
      			randf = UnityEngine.Random.Range(0.8f, 1f);
      			SpriteAlfaChange("Shock_Eye_Water", randf);
      			SpriteAlfaChange("Shock_Eye", randf);
				if (GetSoundTimeSwitcher("JME", "Noise_Short", 1.5f, 1 ,false)) {
					EventFlug[2,4,0] = true;
					JissekiFlug[2,4] = true;
					EventFlug[2,5,0] = true;
					EventName = string.Empty;
					SpriteAlfaChange("Shock_Eye", 0f);
					SpriteAlfaChange("Shock_Eye_Water", 0f);
	     			StageBGM(2);
	     			SysEV = false;
				} else if (GetSoundTimeSwitcher("SE", "Shock_Big", 2.3f, 0 ,false)) {
					PlaySound("JME", "Noise_Short");
					SetMSF(0, true);
				}
     		}
     		if (EventName == "Wash_Close") {
     			EventFlug[2,0,0] = true;
     			if (Event_i == 0) {
      			EventName = string.Empty;
      			SysEV = false;
     			} else {
     				Event_i--;
     			}
     		}
     		if (EventName == "WC_Hand") {
     			if (Event_i == 0) {
		      		SpriteAlfaChange("Bottom_Close_Hand", 0f);
      			PlaySound("SE", "WC_Close");
					EventFlug[2,1,4] = true;
					JissekiFlug[2,1] = true;
					ScreenMovingReset();
     			EventName = string.Empty;
      			StageBGM(2);
     			SysEV = false;
     			} else {
     				Event_i--;
     			}
     		}
     		if (EventName == "Noise_03") {
			     if (GetSoundTimeSwitcher("JME", "BNoise_Long", 2.8f, 0 ,false)) {
					EventFlug[2,0,3] = true;
					JissekiFlug[2,0] = true;
			      Stage_WCChange(false, false);
			      StopSound("SE");
			      StopSound("ME");
			      PhotoSpriteChange(1, "toilet_000_0");
			      battery.spriteName = "electric-battery_003_1";
			      EventName = string.Empty;
			      StageBGM(2);
			      SysEV = false;
	     		} else {
			      if (Event_i % 20 == 0) {PhotoSpriteChange(2, "noise_01");}
			      if (Event_i % 20 == 10) {PhotoSpriteChange(2, "noise_02");}
			      Event_i -= 5;
			     }
     		}
     		if (EventName == "Flash") {
     			if (GetSoundTimeSwitcher("JME", "Noise_Long", 2.8f, 0 ,false)) {
					SpriteAlfaChange("Top_2Finish", 0f);
					EventFlug[2,2,4] = true;
					JissekiFlug[2,2] = true;
					EventFlug[2,3,0] = true;
					ScreenMovingReset();
					EventName = string.Empty;
					StageBGM(2);
					SysEV = false;
	     		} else {
      			SpriteAlfaChange("Top_2Finish", UnityEngine.Random.Range(0f, 1f));
     				Event_i--;
	     		}
     		}
     		if (EventName == "WC_Break") {
     			if (Event_i == 0) {
					EventFlug[2,5,3] = true;
					JissekiFlug[2,5] = true;
					EventFlug[2,6,0] = true;
					ScreenMovingReset();
					EventName = string.Empty;
					StageBGM(2);
					SysEV = false;
     			} else {
     				if (Event_i == 10) {
     					battery.spriteName = "electric-battery_004_1";
					StopSound("BG");
     					Stage_WCWindow = 1;
     					Stage_WCWindowChange(true);
				     	PlaySound("SE", "Break_Glass_WC");
     				}
     				Event_i--;
     			}
     		}
     		if (EventName == "Finish") {
					if (GetSoundTimeSwitcher("SE", "Shock_Small", 3.9f, 0 ,false) || Event_i < 600 && GetMSF(0, false)) {
						ScreenMoving(10f, -164, 1.9f);
						PlaySound("SE", "Shock_Big");
						PhotoSpriteChange(2, "toilet_011_0");
						SetMSF(0, true);
						JissekiFlug[2,7] = true;
					}
					if (GetSoundTimeSwitcher("SE", "Shock_Big", 3f, 1 ,false) || Event_i < 300 && GetMSF(0, true)) {
	      			EventName = string.Empty;
	      			SysEV = false;
						FadeIOPresets("fout");
						Sys_WalkPoint = "2ed";
					} else {
     					Event_i--;
	     			}
     		}
     	}
     	if (SysGUI_Fade == false && SysGUI_Wait == false && SysEV == false) {
     		if (Sys_WalkPoint == "Stage01") {
   		  	Application.LoadLevel("stage01");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Sys_WalkPoint == "Stage02") {
   		  	Application.LoadLevel("stage02");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Sys_WalkPoint == "Stage03") {
   		  	Application.LoadLevel("stage03");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Sys_WalkPoint == "2ed") {
   		  	Application.LoadLevel("ed");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Sys_WalkPoint == "Sys_Title") {
   		  	Application.LoadLevel("title");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Sys_WalkPoint == "Sys_Jisseki") {
   		  	Application.LoadLevel("jisseki");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Sys_WalkPoint == "Sys_Credit") {
   		  	Application.LoadLevel("credit");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Sys_WalkPoint == "Sys_Clear") {
   		  	Application.LoadLevel("clear");
				DataSave();
   		    Sys_WalkPoint = string.Empty;
   		  }
     		if (Application.loadedLevelName == "jisseki" && Sys_WalkPoint == "Jisseki") {
				JDnum = 0;
     		JissekiDraw(JDnum);
     		FadeIOPresets("fin");
		    Sys_WalkPoint = string.Empty;
     		}
    		if (Application.loadedLevelName == "credit" && Sys_WalkPoint == "Credit") {
    		FadeIOPresets("fin");
		    Sys_WalkPoint = string.Empty;
     		}
    		if (Application.loadedLevelName == "clear" && Sys_WalkPoint == "Clear") {
    		FadeIOPresets("fin");
		    Sys_WalkPoint = string.Empty;
     		}
     		if (Application.loadedLevelName == "title") {
				if(JissekiFlug[0,0]){
					SpriteAlfaChange("Ghost_1", 1f);
					SpriteAlfaChange("Ghost_2", 0f);
					if(JissekiFlug[2,7]){
						SpriteAlfaChange("Ghost_1", 0f);
						SpriteAlfaChange("Ghost_2", UnityEngine.Random.Range(0.8f, 1f));
						if(jScore() == 100){
							SpriteAlfaChange("Ghost_1", UnityEngine.Random.Range(0.8f, 1f));
							SpriteAlfaChange("Ghost_2",  UnityEngine.Random.Range(0.8f, 1f));
						}
					}
				}
        		if (Sys_WalkPoint == "title") {
	    		FadeIOPresets("fin");
			    Sys_WalkPoint = string.Empty;
	     		}
     		}
     		if (Application.loadedLevelName == "op" && Sys_WalkPoint == "op") {
				FadeIOPresets("fin");
				EventInit("OP", 1000, true);
				Sys_WalkPoint = string.Empty;
     		}
     		if (Application.loadedLevelName == "ed" && Sys_WalkPoint == "ed") {
				FadeIOPresets("fin");
				EventInit("ED", 1000, true);
				Sys_WalkPoint = string.Empty;
			}
     		if (Application.loadedLevelName == "stage01") {
    			if (Sys_WalkPoint == "Bottom") {
					SysGUI_ButtonDraw(false, "up", true);
					PhotoSpriteChange(1, "entrance_000_0");
					Stage_DoorLockChange(false, true);
					Stage_DoorPostChange(false, true);
					Stage_DoorDuctChange("Bottom");
					CompoIOGroupSwitcher("Bottom");
					EventFlug[0,0,0] = true;
					if (EventFlug[0,3,0] && !EventFlug[0,3,1]) {EventFlug[0,3,1] = true;}
					if (EventFlug[0,3,2] && !EventFlug[0,3,3]) {EventFlug[0,3,3] = true;}
					if (EventFlug[0,4,0] && !EventFlug[0,4,1]) {EventFlug[0,4,1] = true;}
					if (EventFlug[0,4,2] && !EventFlug[0,4,3]) {EventFlug[0,4,3] = true;}
					if (EventFlug[0,5,0] && !EventFlug[0,5,1]) {EventFlug[0,5,1] = true;}
					if (EventFlug[0,5,2] && !EventFlug[0,5,3]) {EventFlug[0,5,3] = true;}
					if (EventFlug[0,6,2] && !EventFlug[0,6,3]) {EventFlug[0,6,3] = true;}
					if (EventFlug[0,0,0] && EventFlug[0,0,1] && EventFlug[0,0,2] && EventFlug[0,0,3] && EventFlug[0,0,4] && EventFlug[0,0,5] && EventFlug[0,0,6] && !EventFlug[0,0,7]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Big");
						FadeIOPresets("fin!");
						ImpactIO(1, 0, 0.00125f, "Event_Bottom_Stand_Impact");
						EventInit("Stand", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			}
    			if (Sys_WalkPoint == "Top") {
					SysGUI_ButtonDraw(false, "down", true);
					PhotoSpriteChange(1, "entrance_002_0");
					Stage_DoorLockChange(false, true);
					Stage_DoorPostChange(false, true);
					Stage_DoorDuctChange("Cls");
					CompoIOGroupSwitcher("Top");
					EventFlug[0,0,1] = true;
					if (EventFlug[0,1,0] && !EventFlug[0,1,1]) {EventFlug[0,1,1] = true;}
					if (EventFlug[0,1,2] && !EventFlug[0,1,3]) {EventFlug[0,1,3] = true;}
					if (EventFlug[0,2,0] && !EventFlug[0,2,1]) {EventFlug[0,2,1] = true;}
					if (EventFlug[0,2,2] && !EventFlug[0,2,3]) {EventFlug[0,2,3] = true;}
					FadeIOPresets("fin");
				    Sys_WalkPoint = string.Empty;
     			}
    			if (Sys_WalkPoint == "Knob") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					PhotoSpriteChange(1, "doorknob_000_0");
					Stage_DoorLockChange(false, false);
					Stage_DoorDuctChange("Cls");
					CompoIOGroupSwitcher("Knob");
					EventFlug[0,0,2] = true;
					if (!EventFlug[0,5,0]) {EventFlug[0,5,0] = true;}
					if (EventFlug[0,5,1] && !EventFlug[0,5,2]) {EventFlug[0,5,2] = true;}
					if (EventFlug[0,5,0] && EventFlug[0,5,1] && EventFlug[0,5,2] && EventFlug[0,5,3] && !EventFlug[0,5,4]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Cold");
						PlaySound("SE", "Knob_Spin");
						FadeIOPresets("fin!");
						ScreenMoving(-8f, 64, 1.52f);
						EventInit("Knob_Spin", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			Debug.Log(photo.spriteName);
     			}
     			if (Sys_WalkPoint == "Post") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					PhotoSpriteChange(2, "post_000_0");
					Stage_DoorPostChange(false, false);
					Stage_DoorDuctChange("Cls");
					CompoIOGroupSwitcher("Post");
					EventFlug[0,0,3] = true;
					if (!EventFlug[0,3,0]) {EventFlug[0,3,0] = true;}
					if (EventFlug[0,3,1] && !EventFlug[0,3,2]) {EventFlug[0,3,2] = true;}
					if (EventFlug[0,3,0] && EventFlug[0,3,1] && EventFlug[0,3,2] && EventFlug[0,3,3] && !EventFlug[0,3,4]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Quest");
						SpriteAlfaChange("Post_Paper", 1f);
						FadeIOPresets("fin!");
						ScreenMoving(-2f, 16, 1.37f);
						EventInit("Post1", 0, true);
					} else if (EventFlug[0,6,0] && EventFlug[0,6,1] && EventFlug[0,6,2] && EventFlug[0,6,3] && !EventFlug[0,6,4]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Small");
						Stage_DoorPost = 1;
						Stage_DoorPostChange(false, false);
						FadeIOPresets("fin!");
						ResetMSF();
						ScreenMoving(18f, 8, 1.56f);
						EventInit("Post2", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			Debug.Log(photo.spriteName);
    			}
    			if (Sys_WalkPoint == "Duct") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					Stage_DoorDuctChange("Duct");
					PhotoSpriteChange(2, "vent_000_0");
					CompoIOGroupSwitcher("Duct");
					EventFlug[0,0,4] = true;
					if (!EventFlug[0,4,0]) {EventFlug[0,4,0] = true;}
					if (EventFlug[0,4,1] && !EventFlug[0,4,2]) {EventFlug[0,4,2] = true;}
					if (EventFlug[0,4,0] && EventFlug[0,4,1] && EventFlug[0,4,2] && EventFlug[0,4,3] && !EventFlug[0,4,4]) {
						StopSound("BG");
						PlaySound("JME", "BNoise_Short1");
						FadeIOPresets("fin!");
						Stage_DoorDuctChange("Cls");
						EventInit("Noise_01", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			Debug.Log(photo.spriteName);
    			}
    			if (Sys_WalkPoint == "Scorp") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					Stage_DoorDuctChange("Cls");
					PhotoSpriteChange(2, "peephole_000_0");
					CompoIOGroupSwitcher("Scorp");
					EventFlug[0,0,5] = true;
					if (!EventFlug[0,2,0]) {EventFlug[0,2,0] = true;}
					if (EventFlug[0,2,1] && !EventFlug[0,2,2]) {EventFlug[0,2,2] = true;}
					if (EventFlug[0,2,0] && EventFlug[0,2,1] && EventFlug[0,2,2] && EventFlug[0,2,3] && !EventFlug[0,2,4]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Small");
						FadeIOPresets("fin!");
						ScreenMoving(8, 36, 1.93f);
						EventInit("Scorp", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			Debug.Log(photo.spriteName);
    			}
    			if (Sys_WalkPoint == "Window") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					Stage_DoorDuctChange("Cls");
					PhotoSpriteChange(1, "entrancewindow_000_0");
					CompoIOGroupSwitcher("Window");
					EventFlug[0,0,6] = true;
					if (!EventFlug[0,1,0]) {EventFlug[0,1,0] = true;}
					if (EventFlug[0,1,1] && !EventFlug[0,1,2]) {EventFlug[0,1,2] = true;}
					if (EventFlug[0,1,0] && EventFlug[0,1,1] && EventFlug[0,1,2] && EventFlug[0,1,3] && !EventFlug[0,1,4]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Small");
						FadeIOPresets("fin!");
						ScreenMoving(0, 2, 1.31f);
						EventInit("Window", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			Debug.Log(photo.spriteName);
    			}
     		}
    		if (Application.loadedLevelName == "stage02") {
    			if (Sys_WalkPoint == "Left") {
					SysGUI_ButtonDraw(false, "right", true);
					PhotoSpriteChange(1, "bath_000_0");
					Stage_BathBlackChange("Left");
					Stage_BathTapChange("Left");
					Stage_BathShowerChange("Left");
					Stage_BathMirrorChange("Left");
					CompoIOGroupSwitcher("Left");
					Stage_BathHandChange(true);
					EventFlug[1,0,0] = true;
					if (EventFlug[1,1,0] && !EventFlug[1,1,1]) {EventFlug[1,1,1] = true;}
					if (EventFlug[1,1,2] && !EventFlug[1,1,3]) {EventFlug[1,1,3] = true;}
					if (EventFlug[1,2,1] && !EventFlug[1,2,2]) {EventFlug[1,2,2] = true;}
					if (EventFlug[1,2,3] && !EventFlug[1,2,4]) {EventFlug[1,2,4] = true;}
					if (EventFlug[1,3,0] && !EventFlug[1,3,1]) {EventFlug[1,3,1] = true;}
					if (EventFlug[1,3,2] && !EventFlug[1,3,3]) {EventFlug[1,3,3] = true;}
					if (EventFlug[1,4,0] && !EventFlug[1,4,1]) {EventFlug[1,4,1] = true;}
					if (EventFlug[1,4,2] && !EventFlug[1,4,3]) {EventFlug[1,4,3] = true;}
					if (EventFlug[1,5,0] && !EventFlug[1,5,1]) {EventFlug[1,5,1] = true;}
					if (EventFlug[1,5,2] && !EventFlug[1,5,3]) {EventFlug[1,5,3] = true;}
					if (EventFlug[1,0,0] && EventFlug[1,0,1] && EventFlug[1,0,2] && EventFlug[1,0,3] && EventFlug[1,0,4] && !EventFlug[1,0,5]) {
						StopSound("BG");
						PlaySound("SE", "Bath");
						FadeIOPresets("fin!");
						ScreenMoving(-696, 6, 3.19f);
						EventInit("Bath_Water", 0, true);
					} else if (EventFlug[1,1,0] && EventFlug[1,1,1] && EventFlug[1,1,2] && EventFlug[1,1,3] && EventFlug[1,1,4] && !EventFlug[1,1,5]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Small");
						FadeIOPresets("fin!");
						Stage_BathHand = 1;
						Stage_BathHandChange(true);
						ScreenMoving(-442, -404, 2.43f);
						EventInit("Bath_Hand", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			}		
     			if (Sys_WalkPoint == "Right") {
					SysGUI_ButtonDraw(false, "left", true);
					PhotoSpriteChange(1, "bathtub_000_0");
					Stage_BathBlackChange("Right");
					Stage_BathTapChange("Cls");
					Stage_BathHandChange(false);
					Stage_BathShowerChange("Cls");
					Stage_BathMirrorChange("Cls");
					CompoIOGroupSwitcher("Right");
					EventFlug[1,0,1] = true;
					if (!EventFlug[1,1,0]) {EventFlug[1,1,0] = true;}
					if (EventFlug[1,1,1] && !EventFlug[1,1,2]) {EventFlug[1,1,2] = true;}
					if (EventFlug[1,1,3] && !EventFlug[1,1,4]) {EventFlug[1,1,4] = true;}
					if (EventFlug[1,0,5] && !EventFlug[1,0,6] && Stage_BathBlack == 1) {
						PlaySound("SE", "Shock_Small");
						EventFlug[1,0,6] = true;
						EventFlug[1,6,2] = true;
						FadeIOPresets("fin!");
					} else if (EventFlug[1,6,0] && EventFlug[1,6,1] && EventFlug[1,6,2] && !EventFlug[1,6,3]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Big");
						FadeIOPresets("fin!");
						ScreenMoving(-154f, 80, 2.02f);
						EventInit("Face", 100, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			}	
     			if (Sys_WalkPoint == "Mirror") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					PhotoSpriteChange(2, "mirror_000_0");
					Stage_BathBlackChange("Cls");
					Stage_BathTapChange("Cls");
					Stage_BathHandChange(false);
					Stage_BathShowerChange("Cls");
					Stage_BathMirrorChange("Mirror");
					CompoIOGroupSwitcher("Mirror");
					EventFlug[1,0,2] = true;
					if (EventFlug[1,2,0] && !EventFlug[1,2,1]) {EventFlug[1,2,1] = true;}
					if (EventFlug[1,2,2] && !EventFlug[1,2,3]) {EventFlug[1,2,3] = true;}
					if (EventFlug[1,2,0] && EventFlug[1,2,1] && EventFlug[1,2,2] && EventFlug[1,2,3] && EventFlug[1,2,4] && !EventFlug[1,2,5]) {
						PhotoSpriteChange(2, "mirror_010_0");
						SpriteAlfaChange("Mirror_Water", 1f);
						StopSound("BG");
						PlaySound("SE", "Shock_Small");
						FadeIOPresets("fin!");
						ScreenMoving(-198, -190, 1.84f);
						EventInit("Ohuro_Time", 200, true);
					} else if (EventFlug[1,7,0] && !EventFlug[1,7,1]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Big");
						FadeIOPresets("fin!");
						EventInit("Bath_Finish", 200, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			}
     			if (Sys_WalkPoint == "Shower") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					PhotoSpriteChange(2, "shower_000_0");
					Stage_BathBlackChange("Cls");
					Stage_BathTapChange("Cls");
					Stage_BathHandChange(false);
					Stage_BathShowerChange("Shower");
					Stage_BathMirrorChange("Cls");
					CompoIOGroupSwitcher("Shower");
					EventFlug[1,0,3] = true;
					if (!EventFlug[1,4,0]) {EventFlug[1,4,0] = true;}
					if (EventFlug[1,4,1] && !EventFlug[1,4,2]) {EventFlug[1,4,2] = true;}
					if (EventFlug[1,4,3] && !EventFlug[1,4,4]) {EventFlug[1,4,4] = true;}
					if (EventFlug[1,4,0] && EventFlug[1,4,1] && EventFlug[1,4,2] && EventFlug[1,4,3] && EventFlug[1,4,4] && !EventFlug[1,4,5]) {
						StopSound("BG");
						PlaySound("SE", "Shower");
						FadeIOPresets("fin!");
						ScreenMoving(-46, 78, 2.16f);
						EventInit("Shower", 0, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
	     		}
     			if (Sys_WalkPoint == "Hole") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					PhotoSpriteChange(1, "bath_001_1-2");
					Stage_BathBlackChange("Cls");
					Stage_BathTapChange("Cls");
					Stage_BathHandChange(false);
					Stage_BathShowerChange("Cls");
					Stage_BathMirrorChange("Cls");
					CompoIOGroupSwitcher("Hole");
					EventFlug[1,0,3] = true;
					if (!EventFlug[1,5,0]) {EventFlug[1,5,0] = true;}
					if (EventFlug[1,5,1] && !EventFlug[1,5,2]) {EventFlug[1,5,2] = true;}
					if (EventFlug[1,5,3] && !EventFlug[1,5,4]) {EventFlug[1,5,4] = true;}
					if (EventFlug[1,5,0] && EventFlug[1,5,1] && EventFlug[1,5,2] && EventFlug[1,5,3] && EventFlug[1,5,4] && !EventFlug[1,5,5]) {
						StopSound("BG");
						PlaySound("JME", "BNoise_Short2");
						FadeIOPresets("fin!");
						EventInit("Noise_02", 400, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
	     		}
     			if (Sys_WalkPoint == "Tap") {
					SysGUI_ButtonDraw(true, string.Empty, false);
					PhotoSpriteChange(2, "faucet_000_0");
					Stage_BathBlackChange("Tap");
					Stage_BathTapChange("Tap");
					Stage_BathHandChange(false);
					Stage_BathShowerChange("Cls");
					Stage_BathMirrorChange("Cls");
					CompoIOGroupSwitcher("Tap");
					EventFlug[1,0,4] = true;
					if (!EventFlug[1,3,0]) {EventFlug[1,3,0] = true;}
					if (EventFlug[1,3,1] && !EventFlug[1,3,2]) {EventFlug[1,3,2] = true;}
					if (EventFlug[1,3,3] && !EventFlug[1,3,4]) {EventFlug[1,3,4] = true;}
					if (EventFlug[1,3,0] && EventFlug[1,3,1] && EventFlug[1,3,2] && EventFlug[1,3,3] && EventFlug[1,3,4] && !EventFlug[1,3,5]) {
						StopSound("BG");
						PlaySound("SE", "Shock_Big");
						FadeIOPresets("fin!");
						ScreenMoving(-334f, 286, 2.09f);
						EventInit("Tap_Spin", 200, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			}
    		}
     		if (Application.loadedLevelName == "stage03") {
    			if (Sys_WalkPoint == "Bottom") {
					SysGUI_ButtonDraw(false, "up", true);
					if (EventFlug[2,6,0] == false) {
						PhotoSpriteChange(1, "toilet_000_0");
					} else {
						if (EventFlug[2,6,1] == false) {
							PlaySound("SE", "Shock_Quest");
							PlaySound("BG", "4");
							JissekiFlug[2,6] = true;
							EventFlug[2,6,1] = true;
						}
						Stage_WC = 0;
						Stage_WCWindow = 0;
						PhotoSpriteChange(1, "toilet_003_0-2");
					}
					Stage_WCWindowChange(false);
					Stage_WCChange(false, false);
					CompoIOGroupSwitcher("Bottom");
					if (EventFlug[2,0,0]) {EventFlug[2,0,1] = true;}
					if (EventFlug[2,0,3] && !EventFlug[2,1,0]) {EventFlug[2,1,0] = true;}
					if (EventFlug[2,1,1] && !EventFlug[2,1,2]) {EventFlug[2,1,2] = true;}
					if (EventFlug[2,2,0] && !EventFlug[2,2,1]) {EventFlug[2,2,1] = true;}
					if (EventFlug[2,2,2] && !EventFlug[2,2,3]) {EventFlug[2,2,3] = true;}
					if (EventFlug[2,5,1] && !EventFlug[2,5,2]) {EventFlug[2,5,2] = true;}
					if (EventFlug[2,0,0] && EventFlug[2,0,1] && EventFlug[2,0,2] && !EventFlug[2,0,3]) {
						StopSound("BG");
						PlaySound("JME", "BNoise_Long");
						Stage_WCChange(false, true);
						FadeIOPresets("fin!");
						EventInit("Noise_03", 800, true);
					} else if (EventFlug[2,0,3] && EventFlug[2,1,0] && EventFlug[2,1,1] && EventFlug[2,1,2] && EventFlug[2,1,3] && !EventFlug[2,1,4] && Stage_WC == 0) {
						SpriteAlfaChange("Bottom_Close_Hand", 1f);
						StopSound("BG");
						PlaySound("SE", "Shock_Small");
						FadeIOPresets("fin!");
						ScreenMoving(-14f, 494, 2.63f);
						EventInit("WC_Hand", 50, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint = string.Empty;
     			}
    			if (Sys_WalkPoint == "Top") {
					Stage_WCWindowChange(true);
					if (EventFlug[2,6,1] == false) {
						SysGUI_ButtonDraw(false, "down", true);
						PhotoSpriteChange(2, "toilet_007_0");
					} else {
						SysGUI_ButtonDraw(false, "uryyy", false);
						PhotoSpriteChange(2, "toilet_009_0");
						EventFlug[2,6,2] = true;
					}
					Stage_WCChange(false, true);
					CompoIOGroupSwitcher("Top");
					if (EventFlug[2,0,0]) {EventFlug[2,0,2] = true;}
					if (EventFlug[2,1,0] && !EventFlug[2,1,1]) {EventFlug[2,1,1] = true;}
					if (EventFlug[2,1,2] && !EventFlug[2,1,3]) {EventFlug[2,1,3] = true;}
					if (EventFlug[2,1,4] && !EventFlug[2,2,0]) {EventFlug[2,2,0] = true;}
					if (EventFlug[2,2,1] && !EventFlug[2,2,2]) {EventFlug[2,2,2] = true;}
					if (EventFlug[2,5,0] && !EventFlug[2,5,1]) {EventFlug[2,5,1] = true;}
					if (EventFlug[2,1,4] && EventFlug[2,2,0] && EventFlug[2,2,1] && EventFlug[2,2,2] && EventFlug[2,2,3] && !EventFlug[2,2,4] && Stage_WC == 1) {
						StopSound("BG");
						PlaySound("JME", "Noise_Long");
						FadeIOPresets("fin!");
						ScreenMoving(0, -2f, 1.32f);
						EventInit("Flash", 100, true);
					} else if (EventFlug[2,5,0] && EventFlug[2,5,1] && EventFlug[2,5,2] && !EventFlug[2,5,3]) {
						StopSound("BG");
						FadeIOPresets("fin!");
						ScreenMoving(-14f, -64, 1.51f);
						EventInit("WC_Break", 20, true);
					} else {
						FadeIOPresets("fin");
					}
				    Sys_WalkPoint =  string.Empty;
     			}
     			if (Sys_WalkPoint == "Ten") {
					Stage_WCWindowChange(false);
					SysGUI_ButtonDraw(false, string.Empty, false);
					PhotoSpriteChange(2, "toilet_010_0");
					StopSound("BG");
					PlaySound("SE", "Shock_Small");
					FadeIOPresets("fin!");
					EventInit("Finish", 1000, true);
				    Sys_WalkPoint = string.Empty;
	     		}
     		}
     	}
	}
    private void process(GameObject tp) {
		Trace(tp.gameObject.name + "," + Application.loadedLevelName + "," + (SysGUI_Fade == false && SysGUI_Wait == false && SysEV == false));
		photo = GameObject.Find("#").GetComponent<UISprite>();
		if (Application.loadedLevelName == "op"){
    	}
		if (Application.loadedLevelName == "op" || Application.loadedLevelName == "ed"){
		if (tp.gameObject.name == "_Touch" && Touch_Wait) {
			PlaySound("SE", "Klick");
			Touch_Wait = false;
			}
		}
		if (SysGUI_Fade == false && SysGUI_Wait == false && SysEV == false  && Touch_Wait == false && WaitDTimer == false && Sys_WalkPoint == string.Empty) {
			if (Application.loadedLevelName == "title" && tp.gameObject.name == "Button_Start" || tp.gameObject.name == "$Move" && (Application.loadedLevelName == "stage01" || Application.loadedLevelName == "stage02" || Application.loadedLevelName == "stage03")) {
				
					if(!StageFlug[0]){SpriteAlfaChange("SS_Stage02", 0f);}else{SpriteAlfaChange("SS_Stage02", 1f);}
					if(!StageFlug[1]){SpriteAlfaChange("SS_Stage03", 0f);}else{SpriteAlfaChange("SS_Stage03", 1f);}
					if (GetButtonStat[2]) {
						Debug.Log("移動するぞ");
		     			if (Sys_StageSelect == 0) {
						    PlaySound("SE", "Click");
		     				ImpactIO(0, 1, 0.02f, "SS");
		      				CompoIOGroupSwitcher("Menu");
		      				Sys_StageSelect = 1;
		     			} else {
						    PlaySound("SE", "Click");
		     				ImpactIO(1, 0, 0.02f, "SS");
		      				CompoIOGroup("Menu", false);
		      				CompoIOGroupSwitcher("SAll");
		      				CompoIOGroupSwitcher("Bottom");
		      				Sys_StageSelect = 0;
		    			}
					}
     		}
   		   	if (tp.gameObject.name == "SS_OK_Touch") {
			    PlaySound("SE", "Click");
			    ImpactIO(1, 0, 0.02f, "Dialog");
			    CompoIOGroup("Dialog", false);
			    CompoIOGroupSwitcher("SAll");
			    Sys_StageSelect = 0;
	     	}
		   if (tp.gameObject.name == "SS_Stage01_Touch") {
					if (Application.loadedLevelName != "stage01") {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.2f, "SS");
					    FadeIOPresets("fout");
					    CompoIOGroup("Menu", false);
						Sys_WalkPoint = ("Stage01");
					} else {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.02f, "SS");
					    CompoIOGroup("Menu", false);
					    CompoIOGroupSwitcher("SAll");
					    Sys_StageSelect = 0;
					}
     		}
		   if (tp.gameObject.name == "SS_Stage02_Touch" && StageFlug[0]) {
					if (Application.loadedLevelName != "stage02") {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.2f, "SS");
					    FadeIOPresets("fout");
					    CompoIOGroup("Menu", false);
						Sys_WalkPoint = ("Stage02");
					} else {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.02f, "SS");
					    CompoIOGroup("Menu", false);
					    CompoIOGroupSwitcher("SAll");
					    Sys_StageSelect = 0;
					}
     		}
		   if (tp.gameObject.name == "SS_Stage03_Touch" && StageFlug[1]) {
					if (Application.loadedLevelName != "stage03") {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.2f, "SS");
					    FadeIOPresets("fout");
					    CompoIOGroup("Menu", false);
						Sys_WalkPoint = ("Stage03");
					} else {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.02f, "SS");
					    CompoIOGroup("Menu", false);
					    CompoIOGroupSwitcher("SAll");
					    Sys_StageSelect = 0;
					}
     		}
		   if (tp.gameObject.name == "SS_Title_Touch") {
					if (Application.loadedLevelName != "title") {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.2f, "SS");
					    FadeIOPresets("fout");
					    CompoIOGroup("Menu", false);
						Sys_WalkPoint = ("Sys_Title");
					} else {
					    PlaySound("SE", "Click");
					    ImpactIO(1, 0, 0.02f, "SS");
					    CompoIOGroup("Menu", false);
					    CompoIOGroupSwitcher("SAll");
					    Sys_StageSelect = 0;
					}
     		}
			if (Sys_StageSelect == 0) {
     			if (Application.loadedLevelName == "title") {
     				if (tp.gameObject.name == "Button_Start") {
					    PlaySound("SE", "Click");
					    ImpactIO(0, 1, 0.02f, "SS");
					    CompoIOGroupSwitcher("Menu");
	     			}
     				if (tp.gameObject.name == "Button_Look") {
					    PlaySound("SE", "Click");
						FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Jisseki";
	     			}
     				if (tp.gameObject.name == "Button_Clear") {
					    PlaySound("SE", "Click");
						FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Clear";
	     			}
     				if (tp.gameObject.name == "Button_Option") {
					    PlaySound("SE", "Click");
						MoreGames();
	     			}
     				if (tp.gameObject.name == "Button_Credit") {
					    PlaySound("SE", "Click");
						FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Credit";
	     			}
    			}
 				if (Application.loadedLevelName == "jisseki") { 	
   					if (tp.gameObject.name == "Back_Touch") {
					    PlaySound("SE", "Click");
				    	FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Title";
	     			}
   					if (tp.gameObject.name == "SubTitle_Touch1") {
     					JDnum = 0;
     					JissekiDraw(JDnum);
	     			}
   					if (tp.gameObject.name == "SubTitle_Touch2") {
     					JDnum = 1;
     					JissekiDraw(JDnum);
	     			}
   					if (tp.gameObject.name == "SubTitle_Touch3") {
     					JDnum = 2;
     					JissekiDraw(JDnum);
	     			}
   					if (tp.gameObject.name == "Mission_Touch1") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 0);}
   					if (tp.gameObject.name == "Mission_Touch2") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 1);}
   					if (tp.gameObject.name == "Mission_Touch3") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 2);}
   					if (tp.gameObject.name == "Mission_Touch4") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 3);}
   					if (tp.gameObject.name == "Mission_Touch5") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 4);}
   					if (tp.gameObject.name == "Mission_Touch6") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 5);}
   					if (tp.gameObject.name == "Mission_Touch7") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 6);}
   					if (tp.gameObject.name == "Mission_Touch8") {PlaySound("SE", "Klick"); JissekiPhoto(JDnum, 7);}
 				}
    			if (Application.loadedLevelName == "credit") {
   					if (tp.gameObject.name == "Back_Touch") {
					    PlaySound("SE", "Click");
				    	FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Title";
	     			}
					if (tp.gameObject.name == "Link_Touch") {
					    PlaySound("SE", "Click");
					    Application.OpenURL("http://studio.example/apart/");
					}
    			}
 				if (Application.loadedLevelName == "clear") {	
					if (tp.gameObject.name == "Back_Touch") {
					    PlaySound("SE", "Click");
				    	FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Title";
					}
					if (tp.gameObject.name == "Yes_Touch") {
						DataCls();
						StopSound("BG");
					    PlaySound("SE", "Break_Glass_WC");
					    LabelMesChange("Yes", "消さないで");
					    LabelMesChange("No", "独りにしないで");
					    LabelMesChange("Mes", "デデデデ初初化しまま。\n本本によよしししかか？");
					    LabelMesChange("Title", "助けて");
					    SpriteAlfaChange("graph", 0f);
				    	FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Title";
					}
					if (tp.gameObject.name == "No_Touch") {
					    PlaySound("SE", "Click");
				    	FadeIOPresets("fout");
						Sys_WalkPoint = "Sys_Title";
					}
				}
    			if (Application.loadedLevelName == "stage01") {
    				if (tp.gameObject.name == "$Middle" && GetButtonStat[1]) {
					    PlaySound("SE", "Click");
						Stage_IndexView = Stage_IndexView == 0 ? 1 : 0;
						if (Stage_IndexView == 0) {
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Bottom";
			      			Stage_Prace = "Bottom";
						} else {
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Top";
			      			Stage_Prace = "Top";
						}
    				}	
    				if (tp.gameObject.name == "$Prev" && GetButtonStat[0]) {
					PlaySound("SE", "Click");
						if (Stage_DoorPost == 1) {
		      				Stage_DoorPost = 0;
		      				Stage_DoorPostChange(true, false);
		      				Wait(5);
		      			}
						if (Stage_IndexView == 0) {
		      				CompoIOGroupSwitcher("Bottom");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Bottom";
			      			Stage_Prace = "Bottom";
						} else {
		      				CompoIOGroupSwitcher("Top");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Top";
			      			Stage_Prace = "Top";
						}
    				}	
     				if (photo.spriteName == "entrance_000_0") {	
     					Debug.Log(photo.spriteName);
		   				if (tp.gameObject.name == "Bottom_DoorKnob") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Knob";
			      			Stage_Prace = "Knob";
	     				}
		   				if (tp.gameObject.name == "Bottom_Post") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Post";
			      			Stage_Prace = "Post";
	     				}
		   				if (tp.gameObject.name == "Bottom_Duct") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Duct";
			      			Stage_Prace = "Duct";
	     				}
					}
    				if (photo.spriteName == "doorknob_000_0") {
		   				if (tp.gameObject.name == "Knob_Touch") {
		      				Stage_DoorLock = Stage_DoorLock == 0 ? 1 : 0;
		      				Stage_DoorLockChange(true, false);
		      				if (EventFlug[0,5,4] && Stage_DoorLock == 1 && !EventFlug[0,7,0]) {
			      				if (Stage_Door13 != 13) {
				 					SpriteAlfaChange("Knob_Open", 0f);
				      				EventInit("Knob_13", 0, true);
			      				} else {
									StopSound("BG");
							     	PlaySound("SE", "Shock_Big");
				      				EventInit("Knob_13_Shock", 200, true);
			      				}
		      				}
	     				}
					}
    				if (photo.spriteName == "post_000_0") {
		   				if (tp.gameObject.name == "Post_Touch") {
		      				Stage_DoorPost = Stage_DoorPost == 0 ? 1 : 0;
		      				Stage_DoorPostChange(true, false);
	     				}
					}
					if (photo.spriteName == "entrance_002_0") {
     					Debug.Log(photo.spriteName);
		   				if (tp.gameObject.name == "Top_Scorp") {
						    PlaySound("SE", "Click");
						    FadeIOPresets("fout");
						    Sys_WalkPoint = "Scorp";
		 				}
		   				if (tp.gameObject.name == "Top_Window") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Window";
	     				}	
					}
    			}
    			if (Application.loadedLevelName == "stage02") {
    				if (tp.gameObject.name == "$Middle" && GetButtonStat[1]) {
					    PlaySound("SE", "Click");
						Stage_IndexView = Stage_IndexView == 0 ? 1 : 0;
						if (Stage_IndexView == 0) {
		      				CompoIOGroupSwitcher("Left");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Left";
						} else {
		      				CompoIOGroupSwitcher("Right");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Right";
						}
    				}	
    				if (tp.gameObject.name == "$Prev" && GetButtonStat[0]) {
					    PlaySound("SE", "Click");
						if (Stage_IndexView == 0) {
		      				CompoIOGroupSwitcher("Left");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Left";
						} else {
		      				CompoIOGroupSwitcher("Right");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Right";
						}
    				}	
     				if (photo.spriteName == "bath_000_0") {	
     					Debug.Log(photo.spriteName);
		   				if (tp.gameObject.name == "Left_Mirror") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Mirror";
	     				}
		   				if (tp.gameObject.name == "Left_Shower") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Shower";
	     				}
		   				if (tp.gameObject.name == "Left_Tap") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Tap";
	     				}
		   				if (tp.gameObject.name == "Left_Hole") {
						    PlaySound("SE", "Click");
					    	FadeIOPresets("fout");
			      			Sys_WalkPoint = "Hole";
	     				}
					}
    			}
    			Debug.Log("ssss" + Stage_Prace);
    			if (Application.loadedLevelName == "stage03") {
    				if (tp.gameObject.name == "$Middle") {
	    				if (GetButtonStat[1]) {
						    PlaySound("SE", "Click");
							Stage_IndexView = Stage_IndexView == 0 ? 1 : 0;
							if (Stage_IndexView == 0) {
		      					CompoIOGroupSwitcher("Bottom");
					    		FadeIOPresets("fout");
			      				Sys_WalkPoint = "Bottom";
			      				Stage_Prace = "Bottom";
							} else {
		      					CompoIOGroupSwitcher("Top");
					    		FadeIOPresets("fout");
			      				Sys_WalkPoint = "Top";
			      				Stage_Prace = "Top";
							}
						} if(EventFlug[2,6,2]){
							FadeIOPresets("fout");
			      			Sys_WalkPoint = "Ten";
						}
    				}
    				if (tp.gameObject.name == "$Prev" && GetButtonStat[0]) {
						    PlaySound("SE", "Click");
						if (Stage_IndexView == 0) {
		      				CompoIOGroupSwitcher("Bottom");
					    	FadeIOPresets("fout");
			      				Sys_WalkPoint = "Bottom";
			      				Stage_Prace = "Bottom";
						} else {
		      				CompoIOGroupSwitcher("Top");
					    	FadeIOPresets("fout");
			      				Sys_WalkPoint = "Top";
			      				Stage_Prace = "Top";
						}
    				}
     				if (photo.spriteName == "toilet_000_0") {	
     					Debug.Log(photo.spriteName);
						if (EventFlug[2,3,1] && !EventFlug[2,4,0]) {
						    StopSound("BG");
					     	PlaySound("SE", "Shock_Big");
		      				EventInit("WCShock", 200, true);
						}
						if (tp.gameObject.name == "Bottom_Touch_WC") {
							if (!EventFlug[2,3,1] || EventFlug[2,4,0]) {
			      				Stage_WC = Stage_WC == 0 ? 1 : 0;
			      				Stage_WCChange(true, false);
							}
	     				}
						if (tp.gameObject.name == "Bottom_Touch_Wash") {
							EventFlug[2,0,0] = true;
							SysEV = true;
							if (Stage_WC == 1) {
								if (EventFlug[2,3,0] && !EventFlug[2,3,1]) {PlaySound("SE", "WC_Black"); EventInit("Black_Water", 0, false);}
								else {
									if(!EventFlug[2,3,1]){PlaySound("SE", "WC");}else{PlaySound("SE", "WC_Black");} EventInit("Wash_Open", 0, true);
								}
							} else {
								if(!EventFlug[2,3,1]){PlaySound("SE", "WC_Water_Close");}else{PlaySound("SE", "WC_Black_Close");} EventInit("Wash_Close", 150, false);
							}
						}
					}
				}
			}
		}
	}
	private void Stage_DoorLockChange(bool Sound, bool Exit) {
		if (Stage_DoorLock == 0 && !Exit) {
			if (Sound) {PlaySound("SE", "Knob_Open");}
			SpriteAlfaChange("Knob_Open", 1f);
		} else {
			if (Sound) {PlaySound("SE", "Knob_Close");}
			SpriteAlfaChange("Knob_Open", 0f);
		}
		if (Exit) {SpriteAlfaChange("Knob_Open", 0f);}
	}
	private void Stage_DoorPostChange(bool Sound, bool Exit) {
		if (Stage_DoorPost == 0 && !Exit) {
			if (Sound) {StageBGM(0);}
			if (Sound) {PlaySound("SE", "Post_Close");}
			SpriteAlfaChange("Post_Open", 0f);
		} else {
			if (Sound) {PlaySound("BG", "Post"); Bgm_as[1].time = UnityEngine.Random.Range(0f, 30f);}
			if (Sound) {PlaySound("SE", "Post_Open");}
			SpriteAlfaChange("Post_Open", 1f);
		}
		if (Exit) {SpriteAlfaChange("Post_Open", 0f);}
	}
	private void Stage_DoorDuctChange(string Prace) {
		SpriteAlfaChange("Duct_Paper", 0f);
		SpriteAlfaChange("Bottom_Paper", 0f);
		if (Stage_DoorDuct == 1) {
			if (Prace == "Bottom") {SpriteAlfaChange("Bottom_Paper", 1f);}
			if (Prace == "Duct") {SpriteAlfaChange("Duct_Paper", 1f);}
		}	
	}
	private void Stage_BathBlackChange(string Prace) {
		SpriteAlfaChange("Left_Water", 0f);
		SpriteAlfaChange("Tap_Water", 0f);
		SpriteAlfaChange("Right_Water", 0f);
		if (Stage_BathBlack == 1) {
			if (Prace == "Left") {SpriteAlfaChange("Left_Water", 1f);}
			if (Prace == "Tap") {SpriteAlfaChange("Tap_Water", 1f);}
			if (Prace == "Right") {SpriteAlfaChange("Right_Water", 1f);}
		}	
	}
	private void Stage_BathHandChange(bool Draw) {
		SpriteAlfaChange("Left_Hand", 0f);
		if (Stage_BathHand == 1 && Draw) {
			SpriteAlfaChange("Left_Hand", 1f);
		}	
	}
	private void Stage_BathTapChange(string Prace) {
		SpriteAlfaChange("Left_Tap_Right", 0f);
		SpriteAlfaChange("Tap_Right", 0f);
		if (Stage_BathTap == 1) {
			if (Prace == "Left") {SpriteAlfaChange("Left_Tap_Right", 1f);}
			if (Prace == "Tap") {SpriteAlfaChange("Tap_Right", 1f);}
		}	
	}
	private void Stage_BathShowerChange(string Prace) {
		SpriteAlfaChange("Left_Shower_Water", 0f);
		SpriteAlfaChange("Shower_Water", 0f);
		if (Stage_BathShower == 1) {
			if (Prace == "Left") {SpriteAlfaChange("Left_Shower_Water", 1f);}
			if (Prace == "Shower") {SpriteAlfaChange("Shower_Water", 1f);}
		}	
	}
	private void Stage_BathMirrorChange(string Prace) {
		SpriteAlfaChange("Left_Mirror_Break", 0f);
		SpriteAlfaChange("Mirror_Finish", 0f);
		if (Stage_BathMirror == 1) {
			if (Prace == "Left") {SpriteAlfaChange("Left_Mirror_Break", 1f);}
			if (Prace == "Mirror") {SpriteAlfaChange("Mirror_Finish", 1f);}
		}	
	}
	private void Stage_WCChange(bool Sound, bool Exit) {
		if (Stage_WC == 1 && !Exit) {
			if (Sound) {PlaySound("SE", "WC_Open");}
			SpriteAlfaChange("Bottom_Open", 1f);
			if (Stage_WCBlack == 1) {
				SpriteAlfaChange("Bottom_Open_Black", 1f);
			}
		} else {
			if (Sound) {PlaySound("SE", "WC_Close");}
			SpriteAlfaChange("Bottom_Open", 0f);
			if (Stage_WCBlack == 1) {
				SpriteAlfaChange("Bottom_Open_Black", 0f);
			}
		}
		if (Exit) {
			SpriteAlfaChange("Bottom_Open", 0f);
			if (Stage_WCBlack == 1) {
				SpriteAlfaChange("Bottom_Open_Black", 0f);
			}
		}
	}
	private void Stage_WCWindowChange(bool Draw) {
		if (Stage_WCWindow == 1 && Draw) {
			SpriteAlfaChange("Top_Break", 1f);
		} else {
			SpriteAlfaChange("Top_Break", 0f);
		}
	}
	private void CompoIOGroup(string GroupName, bool Switch) {
    	if (GroupName == "All" || GroupName == "SAll") {	
		    CompoIO("SS_Stage01_Touch", Switch);
		    CompoIO("SS_Stage02_Touch", Switch);
		    CompoIO("SS_Stage03_Touch", Switch);
		    CompoIO("SS_Title_Touch", Switch);
    	}
    	if (GroupName == "Menu") {	
		    CompoIO("SS_Stage01_Touch", Switch);
		    CompoIO("SS_Stage02_Touch", Switch);
		    CompoIO("SS_Stage03_Touch", Switch);
		    CompoIO("SS_Title_Touch", Switch);
	    }
    	if (GroupName == "Dialog") {
		    CompoIO("SS_OK_Touch", Switch);
    	}
    	if (Application.loadedLevelName == "jisseki" && GroupName == "SAll" || Application.loadedLevelName == "jisseki" && GroupName == "All") {	
		    CompoIO("Back_Touch", Switch);
    	}
    	if (Application.loadedLevelName == "title" && GroupName == "SAll" || Application.loadedLevelName == "title" && GroupName == "All") {
		    CompoIO("Button_Start", Switch);
		    CompoIO("Button_Clear", Switch);
		    CompoIO("Button_Credit", Switch);
		    CompoIO("Button_Look", Switch);
		    CompoIO("Button_Option", Switch);
    	}
    	if (Application.loadedLevelName == "stage01" && GroupName == "SAll" || Application.loadedLevelName == "stage01" && GroupName == "All") {
		    CompoIO("Bottom_Duct", Switch);
		    CompoIO("Bottom_Post", Switch);
		    CompoIO("Bottom_DoorKnob", Switch);
		    CompoIO("Knob_Touch", Switch);
		    CompoIO("Post_Touch", Switch);
		    CompoIO("Top_Scorp", Switch);
		    CompoIO("Top_Window", Switch);
     	}
    	if (Application.loadedLevelName == "stage01") {
			if (GroupName == "Bottom" || Stage_Prace == "Bottom") {
		    	CompoIO("Bottom_Duct", Switch);
		    	CompoIO("Bottom_Post", Switch);
		    	CompoIO("Bottom_DoorKnob", Switch);
			}
			if (GroupName == "Knob" || Stage_Prace == "Knob") {
		    	CompoIO("Knob_Touch", Switch);
	     	}
			if (GroupName == "Post" || Stage_Prace == "Post") {
				CompoIO("Post_Touch", Switch);
			}
			if (GroupName == "Top" || Stage_Prace == "Top") {
		    	CompoIO("Top_Scorp", Switch);
		    	CompoIO("Top_Window", Switch);
			}
     	}
    	if (Application.loadedLevelName == "stage02" && GroupName == "SAll" || Application.loadedLevelName == "stage02" && GroupName == "All") {
		    CompoIO("Left_Mirror", Switch);
		    CompoIO("Left_Shower", Switch);
		    CompoIO("Left_Tap", Switch);
		    CompoIO("Left_Hole", Switch);
     	}
    	if (Application.loadedLevelName == "stage02") {
			if (GroupName == "Left" || Stage_Prace == "Left") {
		    	CompoIO("Left_Mirror", Switch);
		    	CompoIO("Left_Shower", Switch);
		    	CompoIO("Left_Tap", Switch);
		    	CompoIO("Left_Hole", Switch);
			}
     	}
    	if (Application.loadedLevelName == "stage03" && GroupName == "SAll" || Application.loadedLevelName == "stage03" && GroupName == "All") {
		    CompoIO("Bottom_Touch_Wash", Switch);
		    CompoIO("Bottom_Touch_WC", Switch);
		    CompoIO("Top_Touch_Wash", Switch);
     	}
    	if (Application.loadedLevelName == "stage03") {
			if (GroupName == "Bottom" || Stage_Prace == "Bottom") {
		    	CompoIO("Bottom_Touch_Wash", Switch);
		    	CompoIO("Bottom_Touch_WC", Switch);			
	    		CompoIO("Top_Touch_Wash", Switch);
			}
     	}
	}
	private void CompoIOGroupSwitcher(string GroupName) {
		CompoIOGroup("All", false);
		CompoIOGroup(GroupName, true);
	}
	private void SpriteAlfaChange(string ComponentName, float alfa) {
		UISprite sprite = GameObject.Find(ComponentName).GetComponent<UISprite>();
		Color tmpcolor = sprite.color;
		tmpcolor.a = alfa;
		sprite.color = tmpcolor;
	}
	private void PosChange(string ComponentName, int x, int y) {
		GameObject.Find(ComponentName).transform.localPosition = new Vector2 (x,y);
	}
	private void LabelAlfaChange(string ComponentName, float alfa) {
		UILabel label = GameObject.Find(ComponentName).GetComponent<UILabel>();
		Color tmpcolor = label.color;
		tmpcolor.a = alfa;
		label.color = tmpcolor;
	}
	private void LabelMesChange(string ComponentName, string mes) {
		GameObject.Find(ComponentName).GetComponent<UILabel>().text = mes;
	}
	private void CompoIO(string ComponentName, bool Switch) {
		i = 0;
		while (i < ObjMax) {
			if (ObjSelName[i] == ComponentName) {break;} i++;
		}
		ObjSelect[i].SetActive(Switch);
	}
	private void FadeIO (float Start, float Goal, float Step) {
		Fade_i = Start;
		Fade_max = Goal;
		if (Fade_i > Fade_max) {
			Step *= -1;
		}
		Fade_d = Step;
		SysGUI_Fade = true;
	}
	private void ImpactIO (float Start, float Goal, float Step, string Graph) {
		Impact_i = Start;
		Impact_max = Goal;
		if (Impact_i > Impact_max) {
			Step *= -1;
		}
		Impact_d = Step;
		Impact_g = Graph;
		SysGUI_Impact = true;
	}
	private void FadeIOPresets(string pname) {
		if (pname == "fin") {FadeIO(1f, 0f, 0.00625f);}
		if (pname == "fout") {FadeIO(0f, 1f, 0.00625f);}
		if (pname == "fin!") {FadeIO(1f, 0f, 0.125f);}
		if (pname == "in") {FadeIO(1f, 0f, 1f);}
		if (pname == "out") {FadeIO(0f, 1f, 1f);}
	}
	private void Wait(float Looped) {
		Wait_i = Looped;
		SysGUI_Wait = true;
	}
	private void DWait(float Sec) {
		WaitDTimer_i = Sec;
		WaitDTimer = true;
	}
	private void SysGUI_ButtonDraw(bool Prev, string Middle, bool Move) {
		if (Middle != "?") {mbutton = GameObject.Find("Sys_Middle").GetComponent<UISprite>();}
		if (!Prev) {
			SpriteAlfaChange("Sys_Prev", 0f);
			GetButtonStat[0] = false;
		} else {
			SpriteAlfaChange("Sys_Prev", 1f);
			GetButtonStat[0] =true;
		}
		if (!Move) {
			SpriteAlfaChange("Sys_Move", 0f);
			GetButtonStat[2] = false;
		} else {
			SpriteAlfaChange("Sys_Move", 1f);
			GetButtonStat[2] =true;
		}
		if (Middle == string.Empty) {
			SpriteAlfaChange("Sys_Middle", 0f);
			GetButtonStat[1] = false;
		} else if (Middle != "?") {
			GetButtonStat[1] = true;
			SpriteAlfaChange("Sys_Middle", 1f);
			if (Middle == "up") {mbutton.spriteName = "button_miageru";}
			if (Middle == "down") {mbutton.spriteName = "button_miorosu";}
			if (Middle == "left") {mbutton.spriteName = "button_hidari";}
			if (Middle == "right") {mbutton.spriteName = "button_migi";}
			if (Middle == "uryyy") {mbutton.spriteName = "button_miageru_red";}
		}
	}
	private float GetSoundTime (string Type, string Name) {
		if (Type == "BG") {
			StopSound("BG");
			i = 0;
			while (i < 10) {
				if (Bgm_n[i] == Name) {
					return Bgm_as[i].time;
				}
				i++;
			}
		}
		if (Type == "ME") {
			i = 0;
			while (i < 10) {
				if (Me_n[i] == Name) {
					return Me_as[i].time;
				}
				i++;
			}
		}
		if (Type == "JME") {
			i = 0;
			while (i < 10) {
				if (Me_n[i] == Name) {
					return Me_as[i].time;
				}
				i++;
			}
		}
		if (Type == "SE") {
			i = 0;
			while (i < 25) {
				if (Se_n[i] == Name) {
					return Se_as[i].time;
				}
				i++;
			}
		}
		return -1;
	}
	private int GetSoundTimeSamples (string Type, string Name) {
		if (Type == "BG") {
			StopSound("BG");
			i = 0;
			while (i < 10) {
				if (Bgm_n[i] == Name) {
					return Bgm_as[i].timeSamples;
				}
				i++;
			}
		}
		if (Type == "ME") {
			i = 0;
			while (i < 10) {
				if (Me_n[i] == Name) {
					return Me_as[i].timeSamples;
				}
				i++;
			}
		}
		if (Type == "JME") {
			i = 0;
			while (i < 10) {
				if (Me_n[i] == Name) {
					return Me_as[i].timeSamples;
				}
				i++;
			}
		}
		if (Type == "SE") {
			i = 0;
			while (i < 25) {
				if (Se_n[i] == Name) {
					return Se_as[i].timeSamples;
				}
				i++;
			}
		}
		return -1;
	}
    private void PlaySound (string Type, string Name) {
    	if (Type == "BG") {
			StopSound("BG");
			i = 0;
			while (i < 10) {
				if (Bgm_n[i] == Name) {
					Bgm_as[i].clip = Bgm[i];
					Bgm_as[i].loop = true;
					Bgm_as[i].Play();
					break;
				}
				i++;
			}
		}
    	if (Type == "ME") {
			i = 0;
			while (i < 10) {
				if (Me_n[i] == Name) {
					Me_as[i].clip = Me[i];
					Me_as[i].loop = true;
					Me_as[i].Play();
					break;
				}
				i++;
			}
		}
    	if (Type == "JME") {
			i = 0;
			while (i < 10) {
				if (Me_n[i] == Name) {
					Me_as[i].clip = Me[i];
					Me_as[i].loop = false;
					Me_as[i].Play();
					break;
				}
				i++;
			}
		}
    	if (Type == "SE") {
			i = 0;
			while (i < 25) {
				if (Se_n[i] == Name) {
					Se_as[i].clip = Se[i];
					Se_as[i].loop = false;
					Se_as[i].Play();
					break;
				}
				i++;
			}
		}
   }
    private void StopSound (string Type) {
    	if (Type == "BG") {
			i = 0;
			while (i < 10) {
				Bgm_as[i].Stop();
				i++;
			}
		}
    	if (Type == "ME") {
			i = 0;
			while (i < 10) {
				Me_as[i].Stop();
				i++;
			}
		}
    	if (Type == "JME") {
			i = 0;
			while (i < 10) {
				Me_as[i].Stop();
				i++;
			}
		}
    	if (Type == "SE") {
			i = 0;
			while (i < 25) {
				Se_as[i].Stop();
				i++;
			}
		}
    }
    private void Trace(string Message) {
    	Debug.Log(Message);
    }
    private void ResetMSF() {
    	i = 0;
    	while (i < 10) {
    		MovieSoundFlug[i] = false;
    		i++;
    	}
    }
    private bool GetSoundTimeSwitcher (string Type, string Name, float Second, int FalseMSFNum, bool AutoSetting) {
    	bool r;
    	int FMSFNum = FalseMSFNum - 1;
    	if (AutoSetting == false) {
	    	if (FMSFNum != -1) {
	    		r = GetSoundTime(Type, Name) > Second && MovieSoundFlug[FMSFNum] == true && MovieSoundFlug[FalseMSFNum] == false;
	    	} else {
	    		r = GetSoundTime(Type, Name) > Second && MovieSoundFlug[FalseMSFNum] == false;
	    	}
    	} else {
	    	if (FMSFNum != -1) {
	    		r = GetSoundTime(Type, Name) > Second && MovieSoundFlug[FMSFNum] == true && MovieSoundFlug[FalseMSFNum] == false;
	    		if (GetSoundTime(Type, Name) > Second) {
	    			MovieSoundFlug[FMSFNum] = true;
	    			MovieSoundFlug[FalseMSFNum] = true;
	    		}
	    	} else {
	    		r = GetSoundTime(Type, Name) > Second && MovieSoundFlug[FalseMSFNum] == false;
	    		if (GetSoundTime(Type, Name) > Second) {
	    			MovieSoundFlug[FalseMSFNum] = true;
	    		}
	    	}
    	}
    	return r;
    }
    private bool GetMSF (int Num, bool IO) {
    	return MovieSoundFlug[Num] == IO;
    }
    private void SetMSF (int Num, bool IO) {
    	MovieSoundFlug[Num] = IO;
    }
    private void JissekiDraw(int Stage) {
    	if (Stage == 0) {
    	if( jsndbugfix == 0){
    			jsndbugfix = 1;
    		}else{
			    PlaySound("SE", "Klick");
    		}
   		LabelMesChange("Mission" + 1, "「存在」");
   		LabelMesChange("Mission" + 2, "「身长」");
   		LabelMesChange("Mission" + 3, "「单目」");
   		LabelMesChange("Mission" + 4, "「拒绝」");
   		LabelMesChange("Mission" + 5, "「杂音」");
   		LabelMesChange("Mission" + 6, "「回应」");
   		LabelMesChange("Mission" + 7, "「双目」");
   		LabelMesChange("Mission" + 8, "「气息」");
   		LabelAlfaChange("SubTitle1", 1f);
   		LabelAlfaChange("SubTitle2", 0.5f);
   		LabelAlfaChange("SubTitle3", 0.5f);
   		i = 1;
   		while (i <= 8) {
   			LabelAlfaChange("Mission" + i, 0.5f);
   			if (JissekiFlug[0,0] == true) {LabelAlfaChange("Mission" + 1, 1f);}
   			if (JissekiFlug[0,1] == true) {LabelAlfaChange("Mission" + 2, 1f);}
   			if (JissekiFlug[0,2] == true) {LabelAlfaChange("Mission" + 3, 1f);}
   			if (JissekiFlug[0,3] == true) {LabelAlfaChange("Mission" + 4, 1f);}
   			if (JissekiFlug[0,4] == true) {LabelAlfaChange("Mission" + 5, 1f);}
   			if (JissekiFlug[0,5] == true) {LabelAlfaChange("Mission" + 6, 1f);}
   			if (JissekiFlug[0,6] == true) {LabelAlfaChange("Mission" + 7, 1f);}
   			if (JissekiFlug[0,7] == true) {LabelAlfaChange("Mission" + 8, 1f);}
   			i++;
    	}
    	}
    	if (Stage == 1) {
			PlaySound("SE", "Klick");
   		LabelMesChange("Mission" + 1, "「异臭」");
   		LabelMesChange("Mission" + 2, "「记忆」");
   		LabelMesChange("Mission" + 3, "「虚像」");
   		LabelMesChange("Mission" + 4, "「手腕」");
   		LabelMesChange("Mission" + 5, "「黑水」");
   		LabelMesChange("Mission" + 6, "「灵障」");
   		LabelMesChange("Mission" + 7, "「脸」");
   		LabelMesChange("Mission" + 8, "「实相」");
   		LabelAlfaChange("SubTitle2", 1f);
   		LabelAlfaChange("SubTitle1", 0.5f);
   		LabelAlfaChange("SubTitle3", 0.5f);
   		i = 1;
   		while (i <= 8) {
   			LabelAlfaChange("Mission" + i, 0.5f);
   			if (JissekiFlug[1,0] == true) {LabelAlfaChange("Mission" + 1, 1f);}
   			if (JissekiFlug[1,1] == true) {LabelAlfaChange("Mission" + 2, 1f);}
   			if (JissekiFlug[1,2] == true) {LabelAlfaChange("Mission" + 3, 1f);}
   			if (JissekiFlug[1,3] == true) {LabelAlfaChange("Mission" + 4, 1f);}
   			if (JissekiFlug[1,4] == true) {LabelAlfaChange("Mission" + 5, 1f);}
   			if (JissekiFlug[1,5] == true) {LabelAlfaChange("Mission" + 6, 1f);}
   			if (JissekiFlug[1,6] == true) {LabelAlfaChange("Mission" + 7, 1f);}
   			if (JissekiFlug[1,7] == true) {LabelAlfaChange("Mission" + 8, 1f);}
   			i++;
    	}
    	}
    	if (Stage == 2) {
			PlaySound("SE", "Klick");
   		LabelMesChange("Mission" + 1, "「干涉」");
   		LabelMesChange("Mission" + 2, "「臂」");
   		LabelMesChange("Mission" + 3, "「幻影」");
   		LabelMesChange("Mission" + 4, "「封印」");
   		LabelMesChange("Mission" + 5, "「解放」");
   		LabelMesChange("Mission" + 6, "「逆鳞」");
   		LabelMesChange("Mission" + 7, "「黑雨」");
   		LabelMesChange("Mission" + 8, "「最后」");
   		LabelAlfaChange("SubTitle3", 1f);
   		LabelAlfaChange("SubTitle2", 0.5f);
   		LabelAlfaChange("SubTitle1", 0.5f);
   		i = 1;
   		while (i <= 8) {
   			LabelAlfaChange("Mission" + i, 0.5f);
   			if (JissekiFlug[2,0] == true) {LabelAlfaChange("Mission" + 1, 1f);}
   			if (JissekiFlug[2,1] == true) {LabelAlfaChange("Mission" + 2, 1f);}
   			if (JissekiFlug[2,2] == true) {LabelAlfaChange("Mission" + 3, 1f);}
   			if (JissekiFlug[2,3] == true) {LabelAlfaChange("Mission" + 4, 1f);}
   			if (JissekiFlug[2,4] == true) {LabelAlfaChange("Mission" + 5, 1f);}
   			if (JissekiFlug[2,5] == true) {LabelAlfaChange("Mission" + 6, 1f);}
   			if (JissekiFlug[2,6] == true) {LabelAlfaChange("Mission" + 7, 1f);}
   			if (JissekiFlug[2,7] == true) {LabelAlfaChange("Mission" + 8, 1f);}
   			i++;
    	}
    	}
    LabelMesChange("Mission_Point", "达成率：" + jScore() + "％");
    }
    private int jScore() {
    	Jisseki_Score = 0;
   		i = 0;
		while (i < 8) {
			Jisseki_Score += (JissekiFlug[0,i] == true ? 1 : 0);
			i++;
		}
   		i = 0;
		while (i < 8) {
			Jisseki_Score += (JissekiFlug[1,i] == true ? 1 : 0);
			i++;
		}
   		i = 0;
		while (i < 8) {
			Jisseki_Score += (JissekiFlug[2,i] == true ? 1 : 0);
			i++;
		}
		Jisseki_Score = Jisseki_Score * 100 / 24;
		return Jisseki_Score;
    }
    private void JissekiPhoto(int Stage, int Num) {
    	string	PhotoName = string.Empty;
    	int PhotoId = Stage * 10 + Num;
    	string GraphName = string.Empty;
     	if (JissekiFlug[Stage,Num]) {
     		if (Stage == 0) {
     			if (Num == 0) {
     				PhotoName = ("ss00");
     			}
     			if (Num == 1) {
     				PhotoName = ("ss01");
     			}
     			if (Num == 2) {
     				PhotoName = ("ss02");
     			}
     			if (Num == 3) {
     				PhotoName = ("ss03");
     			}
     			if (Num == 4) {
     				PhotoName = ("ssnoise");
     			}
     			if (Num == 5) {
     				PhotoName = ("ss05");
     			}
     			if (Num == 6) {
     				PhotoName = ("ss06");
     			}
     			if (Num == 7) {
     				PhotoName = ("ssface");
     			}
     		}
     		if (Stage == 1) {
     			if (Num == 0) {
     				PhotoName = ("ss10");
     			}
     			if (Num == 1) {
     				PhotoName = ("ss11");
     			}
     			if (Num == 2) {
     				PhotoName = ("ss12");
     			}
     			if (Num == 3) {
     				PhotoName = ("ss13");
     			}
     			if (Num == 4) {
     				PhotoName = ("ss14");
     			}
     			if (Num == 5) {
     				PhotoName = ("ssnoise");
     			}
     			if (Num == 6) {
     				PhotoName = ("ss16");
     			}
     			if (Num == 7) {
     				PhotoName = ("ss17");
     			}
     		}
     		if (Stage == 2) {
     			if (Num == 0) {
     				PhotoName = ("ssnoise");
     			}
     			if (Num == 1) {
     				PhotoName = ("ss21");
     			}
     			if (Num == 2) {
     				PhotoName = ("ss22");
     			}
     			if (Num == 3) {
     				PhotoName = ("ss23");
     			}
     			if (Num == 4) {
     				PhotoName = ("ssface");
     			}
     			if (Num == 5) {
     				PhotoName = ("ss25");
     			}
     			if (Num == 6) {
     				PhotoName = ("ss26");
     			}
     			if (Num == 7) {
     				PhotoName = ("ss27");
     			}
     		}
     		SpriteAlfaChange("graph_Stand1", 0f);
     		SpriteAlfaChange("graph_Stand2", 0f);
     		SpriteAlfaChange("graph_Stand3", 0f);
     		SpriteAlfaChange("graph_Stand4", 0f);
     		if (PhotoName == "ssnoise" || PhotoName == "ssface" || PhotoId == 27) {
     			GraphName = "graph_Stand4";
     		} else {
	     		if (0 <= PhotoId && PhotoId <= 7) {
	     			GraphName = "graph_Stand1";
	     		}
	     		if (10 <= PhotoId && PhotoId <= 16) {
	     			GraphName = "graph_Stand2";
	     		}
	     		if (17 <= PhotoId && PhotoId <= 26) {
	     			GraphName = "graph_Stand3";
	     		}
     		}
 			jgraph = GameObject.Find(GraphName).GetComponent<UISprite>();
     		SpriteAlfaChange(GraphName, 1f);
			jgraph.spriteName = PhotoName;
     	}
    }
}
