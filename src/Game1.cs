/*
 * Holds the state this game class shares across gameplay, menus, audio and the in-store button UI,
 * and sets the game up. The constructor fixes a 30-per-second update step and creates the graphics
 * device manager. Initialize builds the helper objects and hooks the focus manager's click event.
 * Only after the base initialisation does it set a 640 by 480 mode and create a matching render
 * target. OnClick is the single handler for button clicks: it records the clicked button's text in
 * a shared debug string, and only the pause button triggers further action.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Ouya.Console.Api;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Thread = System.Threading.Thread;
using System.Collections.Generic;

namespace SuperKillerHornet
{
    public partial class Game1 : Game
    {
        // GRAPHIC vars //
        private SpriteFont font;
        private List<ButtonSprite> m_buttons = new List<ButtonSprite>();
        /// <summary>
        /// Its OnClick event is subscribed in Initialize, and OnClick writes SelectedButton back
        /// into it when the pause button is clicked.
        /// </summary>
        private FocusManager m_focusManager = new FocusManager();
        private ButtonSprite BtnGetProducts;
        private ButtonSprite BtnPurchase;
        private ButtonSprite BtnGetReceipts;
        private ButtonSprite BtnGetUUID;
        private ButtonSprite BtnPause;
        private Task<IList<Product>> TaskRequestProducts;
        private Task<bool> TaskRequestPurchase;
        private Task<string> TaskRequestGamer;
        private Task<IList<Receipt>> TaskRequestReceipts;
        /// <summary>
        /// Starts empty, and ClearPurchaseId returns it to that same empty value.
        /// </summary>
        private string m_uniquePurchaseId = string.Empty;

        public float MenuSensStart = 0.2f;

        public RenderTarget2D renderTarget;
        /// <summary>
        /// Static, so every Game1 instance shares one value; OnClick overwrites it on each non-null
        /// click.
        /// </summary>
        private static string m_debugText;

        /// <summary>
        /// Starting at (1000, 1000) puts these 64 by 64 rectangles wholly outside the 640 by 480
        /// render target, so they stay off screen until moved.
        /// </summary>
        public Rectangle ExploRec = new Rectangle(1000, 1000, 64, 64);
        public Rectangle ExploRec2 = new Rectangle(1000, 1000, 64, 64);
        /// <summary>
        /// Selects the 64 by 64 region at the texture's top-left corner.
        /// </summary>
        public Rectangle ExploRecSource = new Rectangle(0, 0, 64, 64);
        public int OldExplosion;
        public Texture2D ExplosionText;

        /// <summary>
        /// The destination is 550 pixels wide against a 450-pixel source. If the two are paired in
        /// one draw, the image is stretched horizontally by 550/450, about 1.22.
        /// </summary>
        public Rectangle BossFireRec = new Rectangle(900, 60, 550, 118);
        public Rectangle BossFireSource = new Rectangle(0, 0, 450, 118);

        public Texture2D BossFire;
        public int BossFireAnimTick;

        public int ChainBonus;
        /// <summary>
        /// Resets the stored purchase id to the same empty value the field starts with.
        /// </summary>
        private void ClearPurchaseId()
        {
            m_uniquePurchaseId = string.Empty;
        }
        // GRAPHIC vars //

        // VAR vars //
        public int StartingBombs = 2;
        public int StartingLive = 2;
        public float Volume = 0.7f;

        public int TrialTick1;
        public int TrialTick2;

        public int OldChain;
        public int Chain;
        public int NewSpeedTick;

        public int MainClear;
        public int Cleartick;

        public Texture2D LevelEndLogo;
        /// <summary>
        /// The three-argument Color constructor gives full alpha, so this starts as opaque black.
        /// The next colour passes alpha 0 and starts fully transparent.
        /// </summary>
        public Color EOLcolor = new Color(0, 0, 0);
        public Color LevelEndLogoColor = new Color(0, 0, 0, 0);
        public Vector2 InstructPos = new Vector2(640, 150);

        public bool HitBool = true;

        public int RestartLevel = 1;

        /// <summary>
        /// The six credit positions share x = 65 and start above the top edge, from y = -100 to y =
        /// -600 in steps of 100, so each sits 100 pixels above the previous one.
        /// </summary>
        public Vector2 CreditVec1 = new Vector2(65, -100);
        public Vector2 CreditVec2 = new Vector2(65, -200);
        public Vector2 CreditVec3 = new Vector2(65, -300);
        public Vector2 CreditVec4 = new Vector2(65, -400);
        public Vector2 CreditVec5 = new Vector2(65, -500);
        public Vector2 CreditVec6 = new Vector2(65, -600);

        /// <summary>
        /// All three credit colours start with alpha 0, fully transparent.
        /// </summary>
        public Color CreditColor1 = new Color(0, 0, 0, 0);
        public Color CreditColor2 = new Color(0, 0, 0, 0);
        public Color CreditColor3 = new Color(0, 0, 0, 0);

        public bool FinalTickBool = true;

        public bool TrialSwitch;
        public bool BehindBool;

        public bool FullScreenToggle;

        public Color NewIntroColor = new Color(0, 0, 0, 0);
        public Vector2 IntroFlamepos = new Vector2(320, 550);

        public bool IsXbox;
        public KeyboardState CurrentKeyState;
        public KeyboardState PreviousKeyState;
        public KeyboardState CurrentKeyState2;
        public KeyboardState PreviousKeyState2;
        public KeyboardState CurrentKeyState3;
        public KeyboardState PreviousKeyState3;
        public KeyboardState CurrentKeyState4;
        public KeyboardState PreviousKeyState4;
        public KeyboardState CurrentKeyState5;
        public KeyboardState PreviousKeyState5;
        public int WarningTick = 200;

        public int TapButtonTick = 100;

        public int MathCount;

        public int FinalLevelTick;

        public bool Survival;
        public bool ClassicTrack;

        public int Level3BossTicker;
        private Vector2 BehindYouVec = new Vector2(640, 100);
        private Vector2 AngryMum = new Vector2(1600, 100);
        private Vector2 BossBackVec = new Vector2(50, 700);
        private Texture2D BossBack;

        public int BladeCombo;
        public bool ComboBounce;
        public float ComboScale;
        public int Combo;

        public int LivesBonus;
        public Color EndLevelFade = new Color(0, 0, 0, 255);
        public int EndOfLeveTick = 1000;

        public int OnSlaughtTimer = 24;
        public int OnSlaughtTimerTick = 60;

        public Color ComboColor = new Color(0, 0, 0, 0);
        public Color ComboColor2 = new Color(255, 0, 0, 255);
        public Color ComboColor3 = new Color(255, 0, 0, 255);

        public Vector2 ComboVec = new Vector2(250, 100);

        public int IncorrectPen;

        public int LevelScore;

        public int LevelEndTick;

        public Rectangle BlockRec = new Rectangle(0, 0, 500, 80);
        public Texture2D block;
        public int CurrentLevel = 1;
        /// <summary>
        /// Zero height, so the rectangle covers no area at (160, 240) until its height is raised.
        /// </summary>
        private Rectangle LevelEndBlockRec = new Rectangle(160, 240, 160, 0);

        public bool EndOfLevel;

        /// <summary>
        /// These six arrays are parallel: index i in each describes the same entry. Indices run 0
        /// to 99, and 100 or more throws IndexOutOfRangeException.
        /// </summary>
        public float[] TextUpScale = new float[100];
        public Color[] TextUpColor = new Color[100];
        public bool[] ShowTextUp = new bool[100];
        public int[] TextUpInt = new int[100];
        public Vector2[] TextUpPos = new Vector2[100];
        public int[] TextUpText = new int[100];
        public bool PlayerImmune;
        public int ImmuneCount = 500;
        public bool OverLaySwitch = true;
        public bool Debug;
        public int NewTimerTick;
        public int PauseTick;

        public bool BombActive;
        private Vector2 BombEffectVec = new Vector2(320, 520);

        public int ExitTick;

        public bool ShowBuyScreen;
        public Texture2D BuyScreen;
        /// <summary>
        /// White with alpha 0, so the buy screen starts invisible. The next rectangles span the
        /// full 640 by 480 target.
        /// </summary>
        public Color BuyScreenColor = new Color(255, 255, 255, 0);

        public Texture2D ExitSplash;
        public Rectangle BuyScreenRec = new Rectangle(0, 0, 640, 480);
        public int BuyTick;
        public Texture2D ExitSplashKey;
        private GraphicsDeviceManager graphics;
        private Texture2D Paused;
        private Texture2D PausedKey;
        public int MoveSpeed;
        public int LevelUp;
        public int ColorTick;

        public bool CollisionDetect;
        public bool CollisionDetect2;

        public SpriteBatch TextBatch;
        private SpriteBatch MenuBatch;

        public int TimerTick;
        public bool MenuOn = true;
        public int AnswerTick = 1;

        private SpriteBatch OncomingBatch;
        private SpriteBatch RivalBatch;
        private SpriteBatch RoadBatch;
        private Road Roadinst;
        private Rival Rivalinst;
        private PowerUp PowerUpInst;
        private Text Textinst;
        private Menu Menuinst;
        private Audio AudioInst;
        private Oncoming Oncominginst;

        private GamePadState currentGamePadState;
        private GamePadState previousGamePadState;

        // VAR vars //
        public int LevelUpTick;

        public int AnotherTick;

        /// <summary>
        /// Must set timing and create the GraphicsDeviceManager here; the framework needs the
        /// manager to exist before Initialize runs.
        /// </summary>
        public Game1()
        {
            IsFixedTimeStep = true;
            // One tick is 100 nanoseconds, so 333333 ticks is about 33.33 ms. With IsFixedTimeStep
            // on, that gives roughly 30 Update calls per second.
            TargetElapsedTime = TimeSpan.FromTicks(333333);

            graphics = new GraphicsDeviceManager(this);
            // Content loads resolve relative to the "Content" folder.
            Content.RootDirectory = "Content";
        }

        public bool GameOver;

        public bool IsCorrect;
        public bool IsWrong;
        public int CorrectTick;
        public int WrongTick;
        private int RandomTime = 10;

        public bool SwitchControls;

        public int HoldShootTick;
        public int LevelUpTime;
        public int LevelUpTime2;
        public int LevelUpTime3;

        public Rectangle UnlockRec = new Rectangle(290, 430, 100, 35);
        public int UnlockTick = 400;
        public Color UnLockCol = new Color(200, 200, 200, 200);
        public int ShootTick;

        // SOUND vars //

        public int GameMode;

        public int ShowTimerTick;

        private SoundEffect MenuSelect;
        private SoundEffect MenuBack;
        private SoundEffect Slam;
        private SoundEffect Warning;
        private SoundEffect Destroy;
        private SoundEffect Shoot;
        private SoundEffect Collect;
        private SoundEffect Correct;
        private SoundEffect Wrong;
        private SoundEffect IntroBoom;
        private SoundEffect MenuMove;
        public bool Trophy1Unlocked;
        public bool Trophy2Unlocked;
        public bool Trophy3Unlocked;
        public bool Trophy4Unlocked;
        public bool Trophy5Unlocked;
        public bool Trophy6Unlocked;
        public bool Vibe = true;
        public int BossTick;
        public bool LaserToggle;

        public int OptionChoice = 1;
        public bool PlaySong = true;
        private SaveGame SaveGameInst;
        public Texture2D Unlock;
        public int AmountRight;
        private bool ShowTrop;
        private bool ShowTrop2;
        public int MusicChoice;
        public int readyTick;
        public Texture2D Trial;
        public bool ShowTheTrial;
        public bool Pause;
        public bool TapButtonBool;
        // VAR vars //

        public PlayerIndex controllingPlayer;

        public string playerName;

        public bool ShowExit;
        public bool ShowSaving;
        public int ShowSaveTick;

        private int IntroMusicTick;
        public bool AutoBombOn;
        public bool LaserVibe;
        private int BTick;

        public bool ActivateBomb;

        /// <summary>
        /// The helper objects are created before base.Initialize. In XNA/MonoGame that call runs
        /// LoadContent, so they exist by the time content loads. The graphics mode and render
        /// target are set up only afterwards.
        /// </summary>
        protected override void Initialize()
        {
            // Routes every focus-manager click to OnClick below.
            m_focusManager.OnClick += OnClick;
            SaveGameInst = new SaveGame();
            Oncominginst = new Oncoming();
            Roadinst = new Road();
            Rivalinst = new Rival();
            Textinst = new Text();
            Menuinst = new Menu();
            PowerUpInst = new PowerUp();
            AudioInst = new Audio();
            // Runs on the Text instance straight after construction and before base.Initialize.
            Textinst.Loadinst();

            
            base.Initialize();

            InitGraphicsMode(640, 480, true);

            // Created after the InitGraphicsMode call, so it reads the back-buffer format in
            // effect at that point. It uses a fixed 640 by 480 size, no mipmaps and no depth
            // buffer.
            renderTarget = new RenderTarget2D(GraphicsDevice, 640, 480, false, GraphicsDevice.PresentationParameters.BackBufferFormat, DepthFormat.None);

            // GameHasControl is false when the user is already playing their own music. The flag
            // is copied to the menu only in the true case, leaving the menu's own value otherwise.
            if (MediaPlayer.GameHasControl)
            {
                Menuinst.GameHasControl = true;
            }
        }

        
        /// <summary>
        /// Ignores a null event or a null button. Otherwise it stores the button's text, then
        /// compares the button by reference against the five known buttons.
        /// </summary>
        private void OnClick(Object sender, FocusManager.ClickEventArgs clickEventArgs)
        {
            // Handle button click
            if (clickEventArgs == null || clickEventArgs.Button == null)
            {
                return;
            }

            m_debugText = clickEventArgs.Button.Text;

            // The products, purchase, receipts and UUID branches each return right away, so for
            // them the only effect is the debug text set above.
            if (clickEventArgs.Button == BtnGetProducts)
            {
                return;
            }
            else if (clickEventArgs.Button == BtnPurchase)
            {
                return;
            }
            else if (clickEventArgs.Button == BtnGetReceipts)
            {
                return;
            }
            else if (clickEventArgs.Button == BtnGetUUID)
            {
                return;
            }
            else if (clickEventArgs.Button == BtnPause)
            {
                // Replaces the button text just stored with a fixed message and makes the pause
                // button the focus manager's selected button.
                m_debugText = "Pause button detected.";
                m_focusManager.SelectedButton = BtnPause;
            }
        }
    }
}
