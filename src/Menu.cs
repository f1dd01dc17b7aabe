/*
 * Draws the game's front end and advances its animations in the same pass, as a state machine
 * keyed on MenuTick. MenuTick -2 is a timed logo sequence, -1 flies three ship sprites up past the
 * title, 0 shows the press-start prompt, 1 the option icons, 2 the ship, mode and music panels, 3
 * the trophy list, 4 the high-score table and 5 the tutorial pages. MenuScreen must receive a
 * SpriteBatch with no batch open, because it opens and closes its own batches. It calls
 * DrawEnemies inside its main batch and DrawDoors between batches, so the doors cover the menu and
 * the side overlay covers the doors. All counters move by fixed steps per call, so every timing
 * below is counted in calls to MenuScreen. The method itself only moves MenuTick along -2 → -1 → 0
 * ↔ 4; values 1, 2, 3 and 5 and the selection counters are only read here.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace SuperKillerHornet
{
	/// <summary>
	/// Loads nothing itself: every texture and font field must be assigned before MenuScreen
	/// reaches a state that draws it, since each state passes those fields straight to
	/// SpriteBatch.Draw.
	/// </summary>
	class Menu
	{
		/// <summary>
		/// Draw position of the volume knob, drawn over SliderBar at (390,310) in state 2; it is
		/// only read here.
		/// </summary>
		public Vector2 SliderVec = new Vector2(508f,315f);
		public Color SliderColor;
		public Texture2D Slider;
		public Texture2D SliderBar;
		/// <summary>
		/// Starts as transparent black; while MenuTick &gt;= 0 every call adds 5 to each channel
		/// and lets the byte wrap, so the press-start prompt ramps from dark to white and snaps
		/// back about every 52 calls.
		/// </summary>
		public Color StartColor = new Color(0,0,0,0);
		public Texture2D HighBack;
		public Texture2D PressStart;
		public Texture2D PressEnter;
		/// <summary>
		/// Colour of the "High:" text in the mode dialogs, switched by HighFlashTick: yellow while
		/// the tick is 1 to 9, light blue from 10 to 20, then the tick resets, giving a 20-call
		/// cycle.
		/// </summary>
		public Color HighFlash;
		public int HighFlashTick;
		/// <summary>
		/// When true, the option screen also draws UnlockGame at (80,400).
		/// </summary>
		public bool TrialSwitch;
		public Texture2D Kiss;
		public Texture2D UnlockGame;
		public Texture2D ChangeTrack;
		public Texture2D ChangeTrack2;
		/// <summary>
		/// Chooses keyboard textures and prompts (PressEnter, ChangeTrack2, Tut2Key to Tut4Key,
		/// LeftKey and RightKey) over their gamepad counterparts.
		/// </summary>
		public bool IsKeyboard;
		/// <summary>
		/// 1 makes the mode dialogs show High1 to High3, 2 shows TempusHigh1 to TempusHigh3; any
		/// other value shows no score, and for the third mode no dialog either.
		/// </summary>
		public int GameMode;
		public bool Menusplit;
		public Texture2D MusicSplash;
		/// <summary>
		/// When true, or whenever MenuTick is below 0, the final overlay uses Side2 instead of
		/// Side1.
		/// </summary>
		public bool OverLaySwitch;
		public Texture2D Multi1;
		public Texture2D Multi2;
		public Texture2D Multi3;

		public Color SubMenuCol1;
		public Color SubMenuCol2;
		public Color SubMenuCol3;
		public Texture2D MultiBorder;
		public Texture2D MusicBorder;
		public Texture2D Sselect;

		/// <summary>
		/// A 65 by 265 window into the laser strip; state 2 steps X through 0, 65 and 130, then
		/// wraps to 0, giving three frames.
		/// </summary>
		public Rectangle LaserAnimSource1 = new Rectangle(0,0,65,265);
		public Texture2D LaserAnimText3;
		public Texture2D LaserAnimText2;
		public Texture2D LaserAnimText1;

		/// <summary>
		/// Which ship column (1 to 3) is highlighted and animated in state 2; any other value
		/// highlights none and holds all three sprites on frame 0.
		/// </summary>
		public int ShipSelecter = 1;

		public Texture2D Player1;
		public Texture2D Player2;
		public Texture2D Player3;

		public Color LaserAnimColor = new Color(255,255,255,255);

		/// <summary>
		/// Tints for the three ship frames and sprites in state 2; state 2 overwrites them every
		/// call from ShipSelecter and SubMenuTick.
		/// </summary>
		public Color ShipCol1 = new Color (255,255,255,255);
		public Color ShipCol2 = new Color (100,100,100,100);
		public Color ShipCol3 = new Color (100,100,100,100);

		public Texture2D Frame1;
		public Texture2D Frame2;
		public Texture2D Frame3;
		public Texture2D ShipSel;

		/// <summary>
		/// 60 by 70 sprite windows; X steps 64 px per call through 0, 64, 128 and 192 before
		/// wrapping. Y picks a row: the intro sets rows 70 and 140 for the outer ships while they
		/// spread, and every state from 0 up puts all three back to row 0.
		/// </summary>
		public Rectangle Player1Source = new Rectangle(0,0,60,70);
		public Rectangle Player2Source = new Rectangle(0,0,60,70);
		public Rectangle Player3Source = new Rectangle(0,0,60,70);

		public bool MenuSplit;

		/// <summary>
		/// Oscillates by 0.05 per call, turning down once it passes 0.9 and back up once it drops
		/// below 0.5.
		/// </summary>
		public float pulse = 0.6f;
		public bool pulsetoggle = false;

		public float SelectScale = 0;

		public Vector2 SelecterPos;

		/// <summary>
		/// Starts at 1000, which is at least 50, so DrawDoors keeps moving the doors outward until
		/// DoorsTick is lowered below 33.
		/// </summary>
		public int DoorsTick = 1000;



		public Texture2D DialogHornet;
		public Texture2D DialogLocust;
		public Texture2D DialogMantis;

		public Texture2D DialogMath;
		public Texture2D DialogAlpha;
		public Texture2D DialogRecal;
		public Texture2D DialogRecal2;

		public Texture2D DialogMusic;

		public bool DoorClosed;

		public Texture2D LeftDoor;
		public Texture2D RightDoor;
		public Texture2D Cloud;

		public bool ShowingSave;

		public Texture2D Ship1, Ship2, Ship3, Ship4, Ship6;

		/// <summary>
		/// Counts calls spent idling on the title or high-score screen. State 1 resets it to 0;
		/// state 0 flips to 4 once it passes 600, and DrawEnemies returns to 0 at 1200.
		/// </summary>
		public int SwitchScreen;

		public Texture2D Left;
		public Texture2D Right;
		public Texture2D LeftKey;
		public Texture2D RightKey;

		public Vector2 HeadingPos;

		/// <summary>
		/// Starts at Y 1100, so the title art sits below the 480-high screen until the rising ships
		/// pass Y 100 and it snaps to Y 0.
		/// </summary>
		public Rectangle FlameTitleRec = new Rectangle(0,1100,640,500);
		public Rectangle Side1Rec = new Rectangle(0,0,640,480);
		/// <summary>
		/// Screen rectangles of the three intro ships, starting at Y 1200 below the screen; they
		/// rise 4 px per call in state -1.
		/// </summary>
		public Rectangle P1 = new Rectangle(200,1200,60,80);
		public Rectangle P2 = new Rectangle(300,1200,60,80);
		public Rectangle P3 = new Rectangle(400,1200,60,80);



		/// <summary>
		/// Transparent until the intro fades it up to 35 per channel; states 0 and 4 force it to
		/// (35,35,35,35), so the clouds stay faint.
		/// </summary>
		public Color CloudColor = new Color(0,0,0,0);


		/// <summary>
		/// Tint of the intro background; it starts transparent black and fades in by 1 per channel
		/// once the ships pass Y -10.
		/// </summary>
		public Color NewIntroColor = new Color(0,0,0,0);

		public SpriteFont Font2;
		public SpriteFont Font1;
		public SpriteFont Font3;
		public SpriteFont Font4;
		public Text Textinst;
		public Texture2D Logo;

		public Texture2D MenuTexture;
		public Texture2D Header;
		public Texture2D ArcadeTex;
		public Texture2D ArrangeTex;
		public Texture2D Arrange2Tex;
		public Texture2D ExitTex;
		public Texture2D MusicBackTex;

		public Texture2D Tut1;
		public Texture2D Tut2;
		public Texture2D Tut3;
		public Texture2D Tut4;
		public Texture2D Tut5;
		public Texture2D Tut6;
		public Texture2D Tut7;
		public Texture2D Tut2Key;
		public Texture2D Tut3Key;
		public Texture2D Tut4Key;

		/// <summary>
		/// Which state-2 panel has focus: 1 the ship frames, 2 the mode list, 3 or more the music
		/// list. The initial -2 focuses none, so every panel is drawn dimmed.
		/// </summary>
		public int SubMenuTick = -2;
		/// <summary>
		/// Chosen mode row, 1 to 3; it selects which mode dialog and which high score state 2
		/// shows.
		/// </summary>
		public int MultiSubMenuTick = 1;
		/// <summary>
		/// Highlighted track, 1 to 6; values below 5 also show the change-track hint.
		/// </summary>
		public int SongTick = 1;
		public Color SongColor1 = Color.Gray;
		public Color SongColor2 = Color.Gray;
		public Color SongColor3 = Color.Gray;
		public Color SongColor4 = Color.Gray;
		public Color SongColor5 = Color.Gray;
		public Color SongColor6 = Color.Gray;


		/// <summary>
		/// Tints of the three mode rows: 255 for the chosen row while its panel has focus, 150 for
		/// the chosen row otherwise, and grey (100 in every channel, alpha included) for the rest.
		/// </summary>
		public Color MultiSubMenuCol1 = new Color(100,100,100,100);
		public Color MultiSubMenuCol2 = new Color(100,100,100,100);
		public Color MultiSubMenuCol3 = new Color(100,100,100,100);

		/// <summary>
		/// Two cloud copies scrolling right 2 px per call; each jumps back to X -800 after passing
		/// 800, so one copy always covers the other's gap.
		/// </summary>
		public Rectangle CloudRec1 = new Rectangle(0,0,803,800);
		public Rectangle CloudRec2 = new Rectangle(-800,0,801,800);

		/// <summary>
		/// Tutorial page, 1 to 7; any other value draws only the arrows.
		/// </summary>
		public int Tutinc = 1;

		/// <summary>
		/// Both doors start fully off screen, left of X 0 and right of X 640; DrawDoors moves them
		/// in 10 px steps.
		/// </summary>
		public Rectangle LeftDoorRec = new Rectangle(-320,0,320,480);
		public Rectangle RightDoorRec = new Rectangle(640,0,320,480);
		/// <summary>
		/// Front-end state as described above; -2 starts the logo sequence.
		/// </summary>
		public int MenuTick = -2;

		public Texture2D Lock;
		public Texture2D Trophy;
		/// <summary>
		/// A 15 by 25 icon slot; state 3 fixes X at 70 and moves Y to 10 px below each trophy
		/// title.
		/// </summary>
		public Rectangle LockRec = new Rectangle (50,150,15,25);

		public Texture2D High;

		public int FlashTick = 0;
		/// <summary>
		/// Counts calls in state -2 only; at 800 it resets to 0 and the intro moves to state -1.
		/// </summary>
		public int Introtick = 0;

		public Texture2D Side1;
		public Texture2D Side2;
		public Rectangle LeftSide;
		public Rectangle RightSide;

		/// <summary>
		/// Only High1 to High3 and TempusHigh1 to TempusHigh3 are drawn, in the mode dialogs and
		/// the high-score table.
		/// </summary>
		public int High1, High2, High3, High4, High5;
		public int TempusHigh1, TempusHigh2, TempusHigh3, TempusHigh4, TempusHigh5;

		public bool GameHasControl;

		public Rectangle MusicBackRec = new Rectangle(0, 0, 600, 800);
		public Rectangle ArcadeRec = new Rectangle(50, 230, 165, 165);
		public Rectangle ArrangeRec = new Rectangle(180, 210, 140, 140);
		public Rectangle Arrange2rec = new Rectangle (290, 260, 155, 155);
		public Rectangle HighRec = new Rectangle(410, 220, 130, 130);
		public Rectangle ExitRec = new Rectangle(480, 380, 50, 50);
		public Rectangle MenuRec = new Rectangle(0, 0, 640, 500);


		Vector2  MusicTextpos = new Vector2(100f, 300f);
		Vector2  IntroPos = new Vector2(0f, 150f);
		public Color color1 = new Color(255, 255, 255, 255);
		public Color color2 = new Color(255, 255, 255, 255);
		public Color color3 = new Color(255, 255, 255, 255);
		public Color color4 = new Color(255, 255, 255, 255);
		public Color color5 = new Color(255, 255, 255, 255);
		public Color color6 = new Color(255, 255, 255, 255);
		/// <summary>
		/// Per-trophy title colour: Gray draws the lock icon, Yellow draws the trophy icon, and any
		/// other colour draws neither.
		/// </summary>
		public Color Tcolor1 = Color.Gray;
		public Color Tcolor2 = Color.Gray;
		public Color Tcolor3 = Color.Gray;
		public Color Tcolor4 = Color.Gray;
		public Color Tcolor5 = Color.Gray;
		public Color Tcolor6 = Color.Gray;

		/// <summary>
		/// Tints of the five option icons; states 0 and 4 zero them, so they fade in again each
		/// time state 1 is entered.
		/// </summary>
		public Color OptionColor1 = new Color(0,0,0,0);
		public Color OptionColor2 = new Color(0,0,0,0);
		public Color OptionColor3 = new Color(0,0,0,0);
		public Color OptionColor4 = new Color(0,0,0,0);
		public Color OptionColor5 = new Color(0,0,0,0);
		public Color OptionColor6 = new Color(0,0,0,0);
		/// <summary>
		/// Alpha starts at 0 and is ramped in steps of 4 by the logo sequence; under
		/// NonPremultiplied blending that alpha directly fades the logo, the Kiss image and the
		/// splash.
		/// </summary>
		Color LogoColor = new Color(255,255,255, 0);

		public Color HeadingColor = Color.Red;

		public Color CoinColor = Color.White;

		public Color FadeColor = new Color(255,255,255,255);



		/// <summary>
		/// Tint of the menu background; state 1 darkens it 4 per channel per call down to 79.
		/// </summary>
		public Color BackColor = new Color (255,255,255,255);

		/// <summary>
		/// Sprite-sheet windows whose X offsets DrawEnemies advances every call; this class reads
		/// them nowhere else.
		/// </summary>
		public Rectangle Source1 = new Rectangle(0,0,32,32); 
		public Rectangle Source2 = new Rectangle(0,0,63,33);
		public Rectangle Source3 = new Rectangle(0,0,63,70);
		public Rectangle Source4 = new Rectangle(0,0,32,32);
		public Rectangle Source5 = new Rectangle(0,0,104,146);
		public Rectangle Source6 = new Rectangle(0,0,31,53);

		/// <summary>
		/// Alpha rises by 2 per call from state 0 on and stops at 252, because 250 passes the check
		/// once more before the cap.
		/// </summary>
		public Color SideCol = new Color(255,255,255,0);

		/// <summary>
		/// Expects no batch open on MenuBatch; it runs up to four Begin/End pairs itself and leaves
		/// none open.
		/// </summary>
		public void MenuScreen(SpriteBatch MenuBatch)
		{
			// Entering the option screen restarts the idle count, so the title screen waits a full
			// 600 calls after returning from state 1.
			if (MenuTick == 1) 
			{
				SwitchScreen = 0;
			}

			//-----Updated Variables

			HighFlashTick += 1;
			// HighFlashTick is incremented first, so the yellow phase covers ticks 1 to 9 and the
			// blue phase ticks 10 to 20.
			if (HighFlashTick < 10) 
			{
				HighFlash = Color.Yellow;
			}
			if (HighFlashTick >= 10) 
			{
				HighFlash = Color.LightBlue;
			}
			if (HighFlashTick >= 20) 
			{
				HighFlashTick = 0;
			}




			// The direction is chosen before the bounds are tested, so pulse can step once past
			// 0.9 or below 0.5 before it turns.
			if (pulsetoggle == false) 
			{
				pulse = pulse + 0.05f;
			}
			if (pulsetoggle == true) 
			{
				pulse = pulse - 0.05f;
			}
			if (pulse > 0.9) 
			{
				pulsetoggle = true;
			}
			if (pulse < 0.5) 
			{
				pulsetoggle = false;
			}
			SelectScale = SelectScale + pulse;

			CloudRec1.X = CloudRec1.X + 2;
			CloudRec2.X = CloudRec2.X + 2;

			// Example: CloudRec1 runs 0, 2, … 802, then jumps to -800; by then CloudRec2 has moved
			// from -800 to 2 and fills the screen.
			if (CloudRec1.X > 800) 
			{
				CloudRec1.X = -800;
			}
			if (CloudRec2.X > 800) 
			{
				CloudRec2.X = -800;
			}

			LeftSide = new Rectangle (0, 0, 180, 480);
			RightSide = new Rectangle (460, 0, 180, 480);

			//--MenuTick=0-Title Sequence//

			if (MenuTick >= 0) 
			{
				// Capped at 250 before adding so the byte cannot wrap; from 0 in steps of 2 it
				// stops at 252.
				if (SideCol.A <= 250) 
				{
					SideCol.A = (byte)(SideCol.A + 2);
				}
				MenuBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
				MenuBatch.End ();


			}


			Vector2  TextPos = new Vector2(100f, 300f);
			Vector2  TextPos2 = new Vector2(75f, 75f);

			// The logo timeline counts only here; in state -1 Introtick stays 0.
			if(MenuTick == -2)
			{
				Introtick++;
			}

			if (MenuTick == -1) 
			{
				// Advance all three ship sprites one frame; 256 would be past the fourth 64 px
				// frame, so X wraps to 0.
				Player1Source.X = Player1Source.X + 64;
				Player2Source.X = Player2Source.X + 64;
				Player3Source.X = Player3Source.X + 64;

				if (Player1Source.X >= 256) 
				{
					Player1Source.X = 0;
				}

				if (Player2Source.X >= 256) 
				{
					Player2Source.X = 0;
				}

				if (Player3Source.X >= 256) 
				{
					Player3Source.X = 0;
				}
				// Tested before this call's move, so the switch to the title comes one call after
				// P1 passes -1000: from Y 1200 in 4 px steps that is 551 calls to reach -1004.
				if (P1.Y < -1000) 
				{
					MenuTick = 0;
				}

				// Once the ships have risen past Y 100, the title art jumps from Y 1100 onto the
				// screen.
				if (P1.Y < 100) 
				{
					FlameTitleRec.Y = 000;
				}

				P1.Y = P1.Y - 4;
				P2.Y = P2.Y - 4;
				P3.Y = P3.Y - 4;

				// Below Y 200 the outer ships drift 2 px per call away from the middle ship and
				// switch to their banking rows 70 and 140.
				if (P1.Y < 200) 
				{
					P1.X = P1.X - 2;
					P3.X = P3.X + 2;

					Player1Source.Y = 70;
					Player3Source.Y = 140;
				}


				// After the ships leave the top of the screen, the background fades toward white
				// by 1 per channel and the clouds toward 35.
				if (P1.Y < -10) 
				{
					if (NewIntroColor.R < 255) 
					{
						NewIntroColor.R = (byte)(NewIntroColor.R + 1);
						NewIntroColor.G = (byte)(NewIntroColor.G + 1);
						NewIntroColor.B = (byte)(NewIntroColor.B + 1);
						NewIntroColor.A = (byte)(NewIntroColor.A + 1);
					}

					if (CloudColor.R < 35) 
					{
						CloudColor.R = (byte)(CloudColor.R + 1);
						CloudColor.G = (byte)(CloudColor.G + 1);
						CloudColor.A = (byte)(CloudColor.A + 1);
					}
				}

				// Default SpriteBatch.Begin here; the logo batch below uses NonPremultiplied so
				// its alpha fades work.
				MenuBatch.Begin ();
				MenuBatch.Draw (MenuTexture, MenuRec, NewIntroColor);
				MenuBatch.Draw (Header, FlameTitleRec, Color.White);
				MenuBatch.Draw (Player2, P1, Player1Source, Color.White);
				MenuBatch.Draw (Player1, P2, Player2Source, Color.White);
				MenuBatch.Draw (Player3, P3, Player3Source, Color.White);

				MenuBatch.End();
			}

			// Ends the logo sequence after 800 calls of state -2 and resets the count for the next
			// pass.
			if (Introtick >= 800) 
			{
				MenuTick = -1;
				Introtick = 0;
			}

			// Runs in both -2 and -1; in -1 Introtick is 0, so the branch below keeps the logo
			// invisible.
			if (MenuTick < 0) 
			{
				// Forces the logo fully transparent at the start of each sequence, whatever alpha
				// the previous pass ended on.
				if(Introtick<10)
				{LogoColor.A = 0;}
				MenuBatch.Begin (SpriteSortMode.Deferred, BlendState.NonPremultiplied);

				// Each window steps alpha by 4 between 0 and 252 (63 steps), so it never wraps the
				// byte. Example: fading in from tick 51 reaches 252 by tick 114 and holds until
				// 200.
				if (Introtick > 50 && Introtick < 200 && LogoColor.A < 250) 
				{
					LogoColor.A = (byte)(LogoColor.A + 4);
				}


				if (Introtick > 200 && Introtick < 350 && LogoColor.A > 0) 
				{
					LogoColor.A = (byte)(LogoColor.A - 4);
				}


				if (Introtick > 350 && Introtick < 500 && LogoColor.A < 250) 
				{
					LogoColor.A = (byte)(LogoColor.A + 4);
				}

				if (Introtick > 500 && Introtick < 600 && LogoColor.A > 0) 
				{
					LogoColor.A = (byte)(LogoColor.A - 4);
				}

				// For ticks 581 to 599 this window overlaps the fade-out above; once alpha is 0
				// the two steps cancel, holding alpha at 4 until tick 600.
				if (Introtick > 580 && Introtick < 730 && LogoColor.A < 250) 
				{
					LogoColor.A = (byte)(LogoColor.A + 4);
				}

				if (Introtick > 730 && LogoColor.A >0) 
				{
					LogoColor.A = (byte)(LogoColor.A - 4);
				}




				// Tick 266 itself draws neither Logo nor Kiss, so one call shows only the
				// background.
				if (Introtick > 266 && Introtick < 600) 
				{
					MenuBatch.Draw (Kiss, new Vector2 (0, 0), LogoColor);
				}
				if(Introtick<266)
				{
					MenuBatch.Draw(Logo, TextPos2, LogoColor);
				}

				// The splash is drawn with full red and green; red and green are then cleared, so
				// later draws of LogoColor carry only blue and alpha. Deferred batching takes the
				// colour value at each Draw call, so the change does not affect the splash already
				// queued.
				if (Introtick > 580) 
				{
					
					TextPos2.X = 200;
					TextPos2.Y = 200;
					LogoColor.R = 255;
					LogoColor.G = 255;


					MenuBatch.Draw(MusicSplash, new Vector2(0,0), LogoColor);
					TextPos2.X = 120;
					TextPos2.Y = 250;

					LogoColor.R = 0;
					LogoColor.G = 0;
				}




				MenuBatch.End();
			}

			// Main batch: every remaining state draws into it, and it stays open through the
			// DrawEnemies call.
			MenuBatch.Begin();
			if(MenuTick>=0)
			{
				// Undo the intro's banking rows so the ship-select sprites use row 0.
				Player1Source.Y = 0;
				Player2Source.Y = 0;
				Player3Source.Y = 0;
				Textinst = new Text ();


				HeadingPos.X = 100f;
				HeadingPos.Y = 500f;
				MenuBatch.Draw(MenuTexture, MenuRec, BackColor);
				if (FadeColor.A <255)
				{
					FadeColor.A = (byte)(FadeColor.A + 1);
					FadeColor.A = (byte)(FadeColor.A + 1);
					FadeColor.A = (byte)(FadeColor.A + 1);
					FadeColor.A = (byte)(FadeColor.A + 1);
					FadeColor.A = (byte)(FadeColor.A + 1);
				}


				// The header shows on the title, option and high-score screens, and during any
				// call where DoorsTick is below 35.
				if (MenuTick <=1 || MenuTick == 4 || DoorsTick < 35)
				{
					MenuBatch.Draw (Header, MenuRec, FadeColor);
				}

				// The byte casts wrap on purpose: 255 + 5 becomes 4, so the colour cycles dark to
				// bright repeatedly.
				StartColor.A = (byte)(StartColor.A + 5);
				StartColor.R = (byte)(StartColor.R + 5);
				StartColor.G = (byte)(StartColor.G + 5);
				StartColor.B = (byte)(StartColor.B + 5);

				// CoinColor starts at 255, so its first step wraps to 4 and then follows the same
				// 52-call cycle.
				CoinColor.A = (byte)(CoinColor.A + 5);
				CoinColor.R = (byte)(CoinColor.R + 5);
				CoinColor.G = (byte)(CoinColor.G + 5);
				CoinColor.B = (byte)(CoinColor.B + 5);

				if(FlashTick<30)
				{
					HeadingColor = Color.White;
				}
				if(FlashTick>30)
				{
					HeadingColor = Color.Red;
				}
				if(FlashTick==60)
				{
					FlashTick = 0;
				}
				FlashTick++;
			}

			// Shared by the title (0) and high-score (4) states; in state 4 DrawEnemies later
			// draws HighBack over this prompt and then draws it again.
			if (MenuTick == 0 || MenuTick == 4) 
			{	

				
				// Fixes the cloud tint at the intro's final value in case the intro ended before
				// its fade finished.
				CloudColor = new Color (35, 35, 35, 35);



					// Clear the option tints here so that every entry into state 1 fades them in
					// from transparent.
					OptionColor1.A = 0;
				OptionColor1.G = 0;
				OptionColor1.B = 0;
				OptionColor1.R = 0;

				OptionColor2.A = 0;
				OptionColor2.G = 0;
				OptionColor2.B = 0;
				OptionColor2.R = 0;

				OptionColor3.A = 0;
				OptionColor3.G = 0;
				OptionColor3.B = 0;
				OptionColor3.R = 0;

				OptionColor4.A = 0;
				OptionColor4.G = 0;
				OptionColor4.B = 0;
				OptionColor4.R = 0;

				OptionColor5.A = 0;
				OptionColor5.G = 0;
				OptionColor5.B = 0;
				OptionColor5.R = 0;
				// In state 4 this adds 1 and DrawEnemies adds another, so SwitchScreen climbs 2
				// per call there: from 601 it reaches 1200 in about 300 calls.
				SwitchScreen = SwitchScreen + 1;
				HeadingPos.Y = 370f;
				HeadingPos.X = 185f;
				if (ShowingSave == false) 
				{
					if (IsKeyboard == true) 
					{
						MenuBatch.Draw(PressEnter, HeadingPos, StartColor);
					} 
					else
					{
					
						MenuBatch.Draw(PressStart, HeadingPos, StartColor);
					}

				}
				HeadingPos.Y = 50f;
				HeadingPos.X = 110f;




				// After 600 calls on the title the menu switches to the high-score table.
				if (SwitchScreen > 600) 
				{
					MenuTick = 4;
				}

			}



			//---Menu Tree---//
			if(MenuTick == 1)
			{

				// The option screen resets the doors every call: off screen, with DoorsTick 1000,
				// so DrawDoors keeps pushing them outward.
				MenuSplit = false;
				LeftDoorRec = new Rectangle(-320, 0, 320, 480);
				RightDoorRec = new Rectangle(640, 0, 320, 480);
				DoorsTick = 1000;
				// Lowers each channel 4 per call while blue is above 80. Example: from 255 blue
				// goes 251, … 83, then 79, and stays there.
				if (BackColor.B > 80) 
				{
					BackColor.B = (byte)(BackColor.B - 1);
					BackColor.R = (byte)(BackColor.R - 1);
					BackColor.G = (byte)(BackColor.G - 1);
					BackColor.B = (byte)(BackColor.B - 1);
					BackColor.R = (byte)(BackColor.R - 1);
					BackColor.G = (byte)(BackColor.G - 1);
					BackColor.B = (byte)(BackColor.B - 1);
					BackColor.R = (byte)(BackColor.R - 1);
					BackColor.G = (byte)(BackColor.G - 1);
					BackColor.B = (byte)(BackColor.B - 1);
					BackColor.R = (byte)(BackColor.R - 1);
					BackColor.G = (byte)(BackColor.G - 1);

				}



				if (FadeColor.B < 255)
				{
					FadeColor.B = (byte)(FadeColor.B + 1);
					FadeColor.G = (byte)(FadeColor.G + 1);
					FadeColor.R = (byte)(FadeColor.R + 1);
				}

				// Steps of 10 from 0 stop at 250: one more would wrap the byte past 255 to 4.
				if (OptionColor1.A <= 245)
				{
					OptionColor1.A = (byte)(OptionColor1.A + 10);
					OptionColor1.G = (byte)(OptionColor1.G + 10);
					OptionColor1.B = (byte)(OptionColor1.B + 10);
					OptionColor1.R = (byte)(OptionColor1.R + 10);
				}
				// Tested after OptionColor1 is raised, so this runs for 10 calls while
				// OptionColor1 goes 10 to 100, leaving the other four icons at 90 and the first,
				// still rising, at 250.
				if (OptionColor1.A <= 100)
				{
					OptionColor2.A = (byte)(OptionColor2.A + 9);
					OptionColor2.G = (byte)(OptionColor2.G + 9);
					OptionColor2.B = (byte)(OptionColor2.B + 9);
					OptionColor2.R = (byte)(OptionColor2.R + 9);

					OptionColor3.A = (byte)(OptionColor3.A + 9);
					OptionColor3.G = (byte)(OptionColor3.G + 9);
					OptionColor3.B = (byte)(OptionColor3.B + 9);
					OptionColor3.R = (byte)(OptionColor3.R + 9);

					OptionColor4.A = (byte)(OptionColor4.A + 9);
					OptionColor4.G = (byte)(OptionColor4.G + 9);
					OptionColor4.B = (byte)(OptionColor4.B + 9);
					OptionColor4.R = (byte)(OptionColor4.R + 9);

					OptionColor5.A = (byte)(OptionColor5.A + 9);
					OptionColor5.G = (byte)(OptionColor5.G + 9);
					OptionColor5.B = (byte)(OptionColor5.B + 9);
					OptionColor5.R = (byte)(OptionColor5.R + 9);
				}
			}

			// The clouds are drawn every call, in every state, over whatever the state drew above.
			MenuBatch.Draw (Cloud, CloudRec1, CloudColor);
			MenuBatch.Draw (Cloud, CloudRec2, CloudColor);


			// While DoorsTick is below 35 the option icons stay drawn in any state, so the closing
			// doors pass over them.
			if (MenuTick == 1  || DoorsTick <35) 
			{
				MenuBatch.Draw(ArcadeTex, ArcadeRec, OptionColor1);
				MenuBatch.Draw(ArrangeTex, ArrangeRec, OptionColor2);
				MenuBatch.Draw (Arrange2Tex, Arrange2rec, OptionColor3);
				MenuBatch.Draw(High, HighRec, OptionColor4);
				MenuBatch.Draw(ExitTex, ExitRec, OptionColor5);
				if(TrialSwitch)
				{
					MenuBatch.Draw (UnlockGame, new Vector2 (80, 400), Color.White);
				}
			}
			// DoorsTick exactly 35 satisfies neither this test nor the one above, so for that
			// single call neither the options nor this screen are drawn.
			if(MenuTick == 2 && DoorsTick > 35)
			{
				if (MenuSplit == false) 
				{
					// With the ship panel focused the selected ship is full white; otherwise it
					// drops to 155. Either way only the selected sprite animates; the others are
					// held on frame 0.
					if(SubMenuTick==1)
					{
						if(ShipSelecter == 1)
						{
							ShipCol1 = new Color(255,255,255,255);
							ShipCol2 = new Color (100,100,100,255);
							ShipCol3 = new Color (100,100,100,255);
							Player1Source.X = Player1Source.X + 64;
							if(Player1Source.X>=256)
							{
								Player1Source.X=0;
							}
						}
						else {Player1Source.X=0;}

						if(ShipSelecter == 2)
						{
							ShipCol1 = new Color(100,100,100,255);
							ShipCol2 = new Color (255,255,255,255);
							ShipCol3 = new Color (100,100,100,255);
							Player2Source.X = Player2Source.X + 64;
							if(Player2Source.X>=256)
							{
								Player2Source.X=0;
							}
						}
						else {Player2Source.X=0;}

						if(ShipSelecter == 3)
						{
							ShipCol1 = new Color(100,100,100,255);
							ShipCol2 = new Color (100,100,100,255);
							ShipCol3 =  new Color(255,255,255,255);
							Player3Source.X = Player3Source.X + 64;
							if(Player3Source.X>=256)
							{
								Player3Source.X=0;
							}
						}
						else {Player3Source.X=0;}
					}
					else
					{
						if(ShipSelecter == 1)
						{
							ShipCol1 = new Color(155,155,155,255);
							ShipCol2 = new Color (100,100,100,255);
							ShipCol3 = new Color (100,100,100,255);
							Player1Source.X = Player1Source.X + 64;
							if(Player1Source.X>=256)
							{
								Player1Source.X=0;
							}
						}
						else {Player1Source.X=0;}

						if(ShipSelecter == 2)
						{
							ShipCol1 = new Color(100,100,100,255);
							ShipCol2 = new Color (155,155,155,255);
							ShipCol3 = new Color (100,100,100,255);
							Player2Source.X = Player2Source.X + 64;
							if(Player2Source.X>=256)
							{
								Player2Source.X=0;
							}
						}
						else {Player2Source.X=0;}

						if(ShipSelecter == 3)
						{
							ShipCol1 = new Color(100,100,100,255);
							ShipCol2 = new Color (100,100,100,255);
							ShipCol3 =  new Color(155,155,155,255);
							Player3Source.X = Player3Source.X + 64;
							if(Player3Source.X>=256)
							{
								Player3Source.X=0;
							}
						}
						else {Player3Source.X=0;}
					}

					// Exactly one of the three panel borders is white for SubMenuTick 1 to 3; any
					// other value leaves the previous colours in place.
					if(SubMenuTick==1)
					{
						SubMenuCol1 = Color.White;
						SubMenuCol2 = Color.Gray;
						SubMenuCol3 = Color.Gray;
					}

					if(SubMenuTick==2)
					{
						SubMenuCol1 = Color.Gray;
						SubMenuCol2 = Color.White;
						SubMenuCol3 = Color.Gray;
					}

					if(SubMenuTick==3)
					{
						SubMenuCol1 = Color.Gray;
						SubMenuCol2 = Color.Gray;
						SubMenuCol3 = Color.White;
					}
					// Every panel dialog shares the rectangle (63,350,520,241); each SubMenuTick
					// value draws at most one of them.
					if(SubMenuTick >= 3)
					{
						MenuBatch.Draw(DialogMusic, new Rectangle(63, 350, 520,241), Color.White);
						SliderColor = Color.White;
						if(SongTick<5)
						{
							if(IsKeyboard)
							{
								MenuBatch.Draw(ChangeTrack2, new Rectangle(290, 372, 218, 34), Color.White);
							}
							else
							{
								MenuBatch.Draw(ChangeTrack, new Rectangle(275, 372, 218, 34), Color.White);
							}
						}
						// Only the track matching SongTick is white; the list below draws tracks 1
						// to 5 only.
						if(SongTick == 1)
						{
							SongColor1 = Color.White;
							SongColor2 = Color.Gray;
							SongColor3 = Color.Gray;
							SongColor4 = Color.Gray;
							SongColor5 = Color.Gray;
							SongColor6 = Color.Gray;
						}
						if(SongTick == 2)
						{
							SongColor1 = Color.Gray;
							SongColor2 = Color.White;
							SongColor3 = Color.Gray;
							SongColor4 = Color.Gray;
							SongColor5 = Color.Gray;
							SongColor6 = Color.Gray;
						}
						if(SongTick == 3)
						{
							SongColor1 = Color.Gray;
							SongColor2 = Color.Gray;
							SongColor3 = Color.White;
							SongColor4 = Color.Gray;
							SongColor5 = Color.Gray;
							SongColor6 = Color.Gray;
						}
						if(SongTick == 4)
						{
							SongColor1 = Color.Gray;
							SongColor2 = Color.Gray;
							SongColor3 = Color.Gray;
							SongColor4 = Color.White;
							SongColor5 = Color.Gray;
							SongColor6 = Color.Gray;
						}
						if(SongTick == 5)
						{
							SongColor1 = Color.Gray;
							SongColor2 = Color.Gray;
							SongColor3 = Color.Gray;
							SongColor4 = Color.Gray;
							SongColor5 = Color.White;
							SongColor6 = Color.Gray;
						}
						if(SongTick == 6)
						{
							SongColor1 = Color.Gray;
							SongColor2 = Color.Gray;
							SongColor3 = Color.Gray;
							SongColor4 = Color.Gray;
							SongColor5 = Color.Gray;
							SongColor6 = Color.White;
						}
					}
					else 
					{
						SliderColor = Color.Gray;
					
						SongColor1 = Color.Gray;
						SongColor2 = Color.Gray;
						SongColor3 = Color.Gray;
						SongColor4 = Color.Gray;
						SongColor5 = Color.Gray;
						SongColor6 = Color.Gray;
					}
					// When the mode or music panel has focus, the chosen mode row keeps a
					// highlight; on the ship panel, or before any focus, all three rows are grey.
					if(SubMenuTick >= 2)
					{
						// The dialog and its high score are drawn only while the mode panel itself
						// has focus (SubMenuTick 2).
						if(MultiSubMenuTick==1)
						{
							if(SubMenuTick==2)
							{
								MenuBatch.Draw(DialogMath, new Rectangle(63, 350, 520,241), Color.White);
								if(GameMode==1)
								{
									MenuBatch.DrawString (Font2, "High: "+High1, new Vector2 (360,375), HighFlash);
								}
								if(GameMode==2)
								{
									MenuBatch.DrawString (Font2, "High: "+TempusHigh1, new Vector2 (360,375), HighFlash);
								}
							}
							if(SubMenuTick==2)
							{
								MultiSubMenuCol1 = new Color(255,255,255,255);
								MultiSubMenuCol2 = new Color(100,100,100,100);
								MultiSubMenuCol3 = new Color(100,100,100,100);
							}
							else
							{
								MultiSubMenuCol1 = new Color(150,150,150,255);
								MultiSubMenuCol2 = new Color(100,100,100,100);
								MultiSubMenuCol3 = new Color(100,100,100,100);
							}

						}


						if(MultiSubMenuTick==2)
						{
							if(SubMenuTick==2)
							{
								MenuBatch.Draw(DialogAlpha, new Rectangle(63, 350, 520,241), Color.White);
								if(GameMode==1)
								{
									MenuBatch.DrawString (Font2, "High: "+High2, new Vector2 (360,375), HighFlash);
								}
								if(GameMode==2)
								{
									MenuBatch.DrawString (Font2, "High: "+TempusHigh2, new Vector2 (360,375), HighFlash);
								}
							}

							if(SubMenuTick==2)
							{
								MultiSubMenuCol1 = new Color(100,100,100,100);
								MultiSubMenuCol2 = new Color(255,255,255,255);
								MultiSubMenuCol3 = new Color(100,100,100,100);
							}
							else
							{
								MultiSubMenuCol1 = new Color(100,100,100,100);
								MultiSubMenuCol2 = new Color(150,150,150,255);
								MultiSubMenuCol3 = new Color(100,100,100,100);
							}

						}


						if(MultiSubMenuTick==3)
						{
							if(SubMenuTick==2)
							{
								// The third mode has a separate dialog texture per GameMode,
								// unlike the first two.
								if(GameMode==1)
								{
									MenuBatch.Draw(DialogRecal, new Rectangle(63, 350, 520,241), Color.White);
								}
								if(GameMode==2)
								{
									MenuBatch.Draw(DialogRecal2, new Rectangle(63, 350, 520,241), Color.White);
								}

								if(GameMode==1)
								{
									MenuBatch.DrawString (Font2, "High: "+High3, new Vector2 (360,375), HighFlash);
								}
								if(GameMode==2)
								{
									MenuBatch.DrawString (Font2, "High: "+TempusHigh3, new Vector2 (360,375), HighFlash);
								}
							}

							if(SubMenuTick==2)
							{
								MultiSubMenuCol1 = new Color(100,100,100,100);
								MultiSubMenuCol2 = new Color(100,100,100,100);
								MultiSubMenuCol3 = new Color(255,255,255,255);
							}
							else
							{
								MultiSubMenuCol1 = new Color(100,100,100,100);
								MultiSubMenuCol2 = new Color(100,100,100,100);
								MultiSubMenuCol3 = new Color(150,150,150,255);
							}

						}
					}
					else
					{
						MultiSubMenuCol1 = new Color(100,100,100,100);
						MultiSubMenuCol2 = new Color(100,100,100,100);
						MultiSubMenuCol3 = new Color(100,100,100,100);
					}
					// Frames and panels are drawn after the dialogs, so they layer on top of them.
					MenuBatch.Draw(Frame1, new Rectangle(80,40,100,300), ShipCol1);
					MenuBatch.Draw(Frame2, new Rectangle(180,40,100,300), ShipCol2);
					MenuBatch.Draw(Frame3, new Rectangle(280,40,100,300), ShipCol3);

					MenuBatch.Draw(Sselect, new Rectangle (55,18,350,344), SubMenuCol1);
					MenuBatch.Draw(MultiBorder, new Rectangle (382,25,200,202), SubMenuCol2);
					MenuBatch.Draw(Multi1, new Rectangle (389,41,186,48), MultiSubMenuCol1);
					MenuBatch.Draw(Multi2, new Rectangle (389,86,186,48), MultiSubMenuCol2);
					MenuBatch.Draw(Multi3, new Rectangle (389,131,186,48), MultiSubMenuCol3);
					MenuBatch.Draw(MusicBorder, new Rectangle (382,185,200,202), SubMenuCol3);


					MenuBatch.DrawString(Font1, "Sixty Fours", new Vector2(390,195), Color.Red);
					MenuBatch.DrawString(Font2, "My Sound ", new Vector2(390,215), SongColor1);
					MenuBatch.DrawString(Font2, "Rule the world ", new Vector2(390,227), SongColor2);
					MenuBatch.DrawString(Font2, "Relive These Times", new Vector2(390,239), SongColor3);
					MenuBatch.DrawString(Font2, "Back to 88 ", new Vector2(390,251), SongColor4);
					MenuBatch.DrawString(Font1, "Sam Ortega", new Vector2(390,267), Color.Red);
					MenuBatch.DrawString(Font2, "Classic OST  ", new Vector2(390,287), SongColor5);
					// The slider and its label share SliderColor: white only while the music panel
					// has focus.
					MenuBatch.Draw(SliderBar, new Vector2 (390,310), SliderColor);
					MenuBatch.Draw(Slider, SliderVec, SliderColor);
					MenuBatch.DrawString(Font2, "Volume", new Vector2(435,310), SliderColor);
					MenuBatch.Draw(Player2, new Rectangle(110,250,30,40), Player1Source, ShipCol1);
					MenuBatch.Draw(Player1, new Rectangle(210,250,30,40), Player2Source, ShipCol2);
					MenuBatch.Draw(Player3, new Rectangle(310,250,30,40), Player3Source, ShipCol3);

					// The laser strip is drawn above the selected ship's column, full white while
					// the ship panel has focus and 150 otherwise.
					if(ShipSelecter == 1)
					{
						if(SubMenuTick==1)
						{
							MenuBatch.Draw(DialogHornet, new Rectangle(63, 350, 520,241), Color.White);
							LaserAnimColor = new Color(255,255,255,255);
						}
						else
						{
							LaserAnimColor = new Color(150,150,150,255);
						}
						MenuBatch.Draw(LaserAnimText1, new Rectangle(105,52,40,205), LaserAnimSource1, LaserAnimColor);
					}

					if(ShipSelecter == 2)
					{
						if(SubMenuTick==1)
						{
							MenuBatch.Draw(DialogLocust, new Rectangle(63, 350, 520,241), Color.White);
							LaserAnimColor = new Color(255,255,255,255);
						}
						else
						{
							LaserAnimColor = new Color(150,150,150,255);
						}
						MenuBatch.Draw(LaserAnimText2, new Rectangle(205,52,40,215), LaserAnimSource1, LaserAnimColor);
					}

					if(ShipSelecter == 3)
					{
						if(SubMenuTick==1)
						{
							MenuBatch.Draw(DialogMantis, new Rectangle(63, 350, 520,241), Color.White);
							LaserAnimColor = new Color(255,255,255,255);
						}
						else
						{
							LaserAnimColor = new Color(150,150,150,255);
						}
						MenuBatch.Draw(LaserAnimText3, new Rectangle(305,52,40,205), LaserAnimSource1, LaserAnimColor);
					}

					// Three 65 px frames: X cycles 0, 65, 130 and wraps when it reaches 195.
					LaserAnimSource1.X = LaserAnimSource1.X + 65;
					if(LaserAnimSource1.X >= 195)
					{
						LaserAnimSource1.X = 0;
					}

				}
			}
			// The trophy list steps 50 px per entry: title at Y, description at Y + 25, icon at Y
			// + 10.
			if(MenuTick == 3)
			{
				TextPos.Y = 50;
				TextPos.X = 100;
				// TextPos is a fresh local each call, so these positions do not carry over between
				// calls.
				LockRec.X = 70;
				MenuBatch.DrawString (Font3, "Trophies", TextPos, Color.LightBlue);


				TextPos.Y = 100;
				MenuBatch.DrawString (Font1, "Well, that was easy", TextPos, Tcolor1);
				TextPos.Y = 125;
				MenuBatch.DrawString (Font2, "Complete level 1 with full lives and bombs", TextPos, Color.White);
				LockRec.Y = 110;
				// Colors are compared by value, so any colour other than exactly Gray or Yellow
				// draws no icon.
				if(Tcolor1==Color.Gray)
				{
					MenuBatch.Draw(Lock, LockRec, Color.White);
				}
				if(Tcolor1==Color.Yellow)
				{
					MenuBatch.Draw(Trophy, LockRec, Color.White);
				}


				TextPos.Y = 150;
				MenuBatch.DrawString (Font1, "Pest Control", TextPos, Tcolor2);
				TextPos.Y = 175;
				MenuBatch.DrawString (Font2, "Complete the game", TextPos, Color.White);
				LockRec.Y = 160;
				if(Tcolor2==Color.Gray)
				{
					MenuBatch.Draw(Lock, LockRec, Color.White);
				}
				if(Tcolor2==Color.Yellow)
				{
					MenuBatch.Draw(Trophy, LockRec, Color.White);
				}

				TextPos.Y = 200;
				MenuBatch.DrawString (Font1, "Multiplier Madness", TextPos, Tcolor3);
				TextPos.Y = 225;
				MenuBatch.DrawString (Font2, "Reach Max multiplier", TextPos, Color.White);
				LockRec.Y = 210;
				if(Tcolor3==Color.Gray)
				{
					MenuBatch.Draw(Lock, LockRec, Color.White);
				}
				if(Tcolor3==Color.Yellow)
				{
					MenuBatch.Draw(Trophy, LockRec, Color.White);
				}

				TextPos.Y = 250;
				MenuBatch.DrawString (Font1, "Math Attack", TextPos, Tcolor4);
				TextPos.Y = 275;
				MenuBatch.DrawString (Font2, "Answer 10 correct sums in a row ", TextPos, Color.White);
				LockRec.Y = 260;
				if(Tcolor4==Color.Gray)
				{
					MenuBatch.Draw(Lock, LockRec, Color.White);
				}
				if(Tcolor4==Color.Yellow)
				{
					MenuBatch.Draw(Trophy, LockRec, Color.White);
				}

				TextPos.Y = 300;
				MenuBatch.DrawString (Font1, "Score Jack", TextPos, Tcolor5);
				TextPos.Y = 325;
				MenuBatch.DrawString (Font2, "Score 750,000 in either mode", TextPos, Color.White);
				LockRec.Y = 310;
				if(Tcolor5==Color.Gray)
				{
					MenuBatch.Draw(Lock, LockRec, Color.White);
				}
				if(Tcolor5==Color.Yellow)
				{
					MenuBatch.Draw(Trophy, LockRec, Color.White);
				}

				TextPos.Y = 350;
				MenuBatch.DrawString (Font1, "Score King", TextPos, Tcolor6);
				TextPos.Y = 375;
				MenuBatch.DrawString (Font2, "Score 1,000,000 in either mode", TextPos, Color.White);
				LockRec.Y = 360;
				if(Tcolor6==Color.Gray)
				{
					MenuBatch.Draw(Lock, LockRec, Color.White);
				}

				if(Tcolor6==Color.Yellow)
				{
					MenuBatch.Draw(Trophy, LockRec, Color.White);
				}

				TextPos.Y = 430;
				if(IsKeyboard==true)
				{
					MenuBatch.DrawString (Font2, "Press Escape To Return", TextPos, CoinColor);
				}
				else
				{
					MenuBatch.DrawString (Font2, "Press A To Return", TextPos, CoinColor);
				}
			}
			// DrawEnemies draws into the batch already open here and advances SwitchScreen, which
			// can send the menu back to state 0.
			if(MenuTick == 4)
			{
				DrawEnemies (MenuBatch);

			}
			if(MenuTick==5)
			{
				// All seven pages share one 530 by 480 rectangle; pages 2 to 4 have keyboard
				// versions.
				Rectangle TutRect = new Rectangle(60,0,530,480);
				if(Tutinc==1)
				{
					MenuBatch.Draw(Tut1, TutRect, Color.White);
				}
				if(Tutinc==2)
				{
					if(IsKeyboard==false)
					{
						MenuBatch.Draw(Tut2, TutRect, Color.White);
					}
					else
					{
						MenuBatch.Draw(Tut2Key, TutRect, Color.White);
					}
				}
				if(Tutinc==3)
				{
					if(IsKeyboard==false)
					{
						MenuBatch.Draw(Tut3, TutRect, Color.White);
					}
					else
					{
						MenuBatch.Draw(Tut3Key, TutRect, Color.White);
					}
				}
				if(Tutinc==4)
				{
					if(IsKeyboard==false)
					{
						MenuBatch.Draw(Tut4, TutRect, Color.White);
					}
					else
					{
						MenuBatch.Draw(Tut4Key, TutRect, Color.White);
					}
				}
				if(Tutinc==5)
				{
					MenuBatch.Draw(Tut5, TutRect, Color.White);
				}
				if(Tutinc==6)
				{
					MenuBatch.Draw(Tut6, TutRect, Color.White);
				}
				if(Tutinc==7)
				{
					MenuBatch.Draw(Tut7, TutRect, Color.White);
				}
				// The left and right arrows are drawn on every tutorial page.
				if(IsKeyboard==true)
				{
					MenuBatch.Draw(LeftKey, new Vector2(80,300), Color.White);
					MenuBatch.Draw(RightKey, new Vector2(510,300), Color.White);
				}
				else
				{
					MenuBatch.Draw(Left, new Vector2(80,300), Color.White);
					MenuBatch.Draw(Right, new Vector2(510,300), Color.White);
				}
			}

			// The main batch must end before DrawDoors, because DrawDoors begins its own batch on
			// the same SpriteBatch.
			MenuBatch.End();
			DrawDoors (MenuBatch);
			MenuBatch.Begin();
			// Drawn last and after the doors, so the overlay frames everything, including the
			// closed doors.
			if(OverLaySwitch == false && MenuTick >=0)
			{
				MenuBatch.Draw(Side1, Side1Rec, Color.White);
			}
			else
			{
				MenuBatch.Draw(Side2, Side1Rec, Color.White);
			}
			MenuBatch.End();
		}

		/// <summary>
		/// Draws the high-score table for both GameMode score sets (High and TempusHigh) and steps
		/// the Source sprite windows. It calls no Begin or End, so the caller must have a batch
		/// open.
		/// </summary>
		public void DrawEnemies(SpriteBatch spritebatch)
		{

			// Outside state 5 this adds to the idle count shared with state 0; reaching 1200
			// returns the menu to the title with the count reset.
			if (MenuTick != 5) 
			{
				SwitchScreen = SwitchScreen + 1;
				if (SwitchScreen >= 1200) 
				{
					SwitchScreen = 0;
					MenuTick = 0;
				}
			}
			else
			{
				// In state 5 the count is held at 300, so no timeout fires.
				SwitchScreen = 300;
			}
			Vector2  TextPos = new Vector2(210f, 160f);
			TextPos.X = 190;
			TextPos.Y = 20;

			TextPos.Y = 80;
			// HighBack is drawn at the origin over the clouds and the earlier prompt, so the
			// prompt is drawn again below.
			spritebatch.Draw(HighBack, new Vector2(0,0), Color.White);
			TextPos.Y = 160;
			// The first three lines list High1 to High3, the next three TempusHigh1 to
			// TempusHigh3, 30 px apart.
			spritebatch.DrawString(Font2, "Auto-Bomb: "+High1, TextPos, Color.Yellow);
			TextPos.Y = 190;
			spritebatch.DrawString(Font2, "Hard     : "+High2, TextPos, Color.Yellow);
			TextPos.Y = 220;
			spritebatch.DrawString(Font2, "Survival : "+High3, TextPos, Color.Yellow);
			TextPos.Y = 270;
			TextPos.Y = 293;
			spritebatch.DrawString(Font2, "Auto-Bomb: "+TempusHigh1, TextPos, Color.Yellow);
			TextPos.Y = 323;
			spritebatch.DrawString(Font2, "Hard     : "+TempusHigh2, TextPos, Color.Yellow);
			TextPos.Y = 353;
			spritebatch.DrawString(Font2, "Survival : "+TempusHigh3, TextPos, Color.Yellow);



			if (ShowingSave == false) 
			{
				HeadingPos.Y = 370f;
				HeadingPos.X = 185f;

				if (IsKeyboard == true) 
				{
					spritebatch.Draw(PressEnter, HeadingPos, StartColor);
				} 
				else 
				{

					spritebatch.Draw(PressStart, HeadingPos, StartColor);
				}
			}
			TextPos.X = 250;
			TextPos.Y = 180;
			// Source4 and Source1 cycle four 32 px frames (0 to 96).
			Source4.X = Source4.X + 32; 
			if(Source4.X >= 128)
			{
				Source4.X = 0; 
			}
			// Source2 cycles nine 64 px frames, 0 to 512, wrapping at 576.
			Source2.X = Source2.X + 64;
			if(Source2.X>=576)
			{
				Source2.X = 0;
			}
			Source1.X = Source1.X + 32; 
			if(Source1.X >= 128)
			{
				Source1.X = 0; 
			}
			// Strictly greater than 128, so Source3 shows three frames: 0, 64 and 128.
			Source3.X = Source3.X + 64;
			if(Source3.X>128)
			{
				Source3.X = 0;
			}
			// Source5 cycles five 104 px frames, 0 to 416; the next step, 520, passes 519 and
			// wraps.
			Source5.X = Source5.X + 104; 
			if(Source5.X >= 519)
			{
				Source5.X = 0; 
			}

		}

		/// <summary>
		/// Draws both doors in a batch of its own, so it must be called with no batch open, then
		/// moves them for the next call.
		/// </summary>
		public void DrawDoors(SpriteBatch spriteBatch)
		{
			// Drawn before the move below, so each step shows one call later.
			spriteBatch.Begin();
			spriteBatch.Draw(LeftDoor, LeftDoorRec, Color.White); 
			spriteBatch.Draw(RightDoor, RightDoorRec, Color.White);
			spriteBatch.End ();
			// Each call with DoorsTick at or below 32 moves both doors 10 px inward; 32 such calls
			// carry the left door from -320 to 0 and the right from 640 to 320, meeting at the
			// centre.
			if (DoorsTick <= 32) {
				LeftDoorRec.X = LeftDoorRec.X + 10;
				RightDoorRec.X = RightDoorRec.X - 10;
			}
			// Between 33 and 49 the doors hold still; from 50 on they move back out 10 px per
			// call, with no stop, until something repositions them.
			if (DoorsTick >= 50) {
				LeftDoorRec.X = LeftDoorRec.X - 10;
				RightDoorRec.X = RightDoorRec.X + 10;
			}
			// Capped at 5000 so the counter stays bounded when left to run.
			if (DoorsTick < 5000) {
				DoorsTick = DoorsTick + 1;
			}
		}
	}
}
