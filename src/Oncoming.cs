/*
 * Holds the player ship's state and draws the ship, its shots and its HUD in an XNA shooter. Draw
 * copies Position and Position2 into Oncomingrec and derives every ship rectangle from it.
 * LaunchMethod, called from Draw, runs a timed intro shake and growth; Draw also fades power rings
 * and a spinning blade in and out. Shoot parks idle shots at the ship, moves fired ones upward,
 * re-arms them after 18 calls and staggers new launches off slot 0's counter. Each drawing method
 * calls Begin and End on the batch it is given, so the caller must not already have that batch
 * open.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace SuperKillerHornet
{
	public class Oncoming
	{
		public Texture2D Bomber;
		public bool BladeOn;
		public float Rote2;
		public float Rote3;
		public Texture2D PowerCircle;
		public Texture2D Blade;
		public Texture2D LevUp;
		/// <summary>
		/// Spacing, in counts of ResetTicker[0], between successive slot launches in Shoot; set to
		/// 2 for every ship, or 1 while the laser is on.
		/// </summary>
		public int ShotGap = 2;
		public bool PlayerAlive = true;
		/// <summary>
		/// Hit area for the blade: a 100x100 box centred on PowerVec while BladeOn, otherwise moved
		/// far off screen.
		/// </summary>
		public Rectangle BladeRec = new Rectangle(900,900,100,100);
		public int SlowAnim;
		public bool WeaponsActive= true;
		/// <summary>
		/// The three fade colours start fully transparent and step by 2 per Draw call between 0 and
		/// 200, so the bytes never wrap.
		/// </summary>
		public Color PowerColor = new Color(0,0,0,0);
		public Color PowerColor2 = new Color(0,0,0,0);
		public Color BladeColor = new Color(0,0,0,0);
		public Rectangle BlastRec = new Rectangle(0,0,8,6);
		public Rectangle BlastRec2 = new Rectangle(0,0,12,8);
		public Rectangle BlastRec3 = new Rectangle(0,0,8,6);
		/// <summary>
		/// Blast sheet frame is 25 wide; Draw steps X through 0, 25, 50 and 75, then back to 0.
		/// </summary>
		public Rectangle BlastSource = new Rectangle(0,0,25,16);
		public Color ShipColor = new Color(255,255,255,255);
		public float BombScale;
		public float BombScale2;
		public Texture2D Blast;
		public Rectangle LaserRec = new Rectangle(0,0,20,480);
		public int ShipSelector = 1;
		public Texture2D HighTex;
		public Texture2D ScoreTex;
		public Color EnergyBarColor = new Color(0,0,0,0);
		public Rectangle EnergyBar2ec = new Rectangle(215,20,205,20);
		public bool LaserIsOn;
		public bool SideShotOn = true;
		public bool SideShotOn2 = true;
		public Texture2D PowerUpTex;
		public Rectangle SideShotRec1 = new Rectangle(0,0,10,10);
		public Rectangle SideShotRec2 = new Rectangle(0,0,10,10);
		public Rectangle SideShotRec3 = new Rectangle(0,0,10,10);
		public Rectangle SideShotRec4 = new Rectangle(0,0,10,10);
		public int PowerColTick;
		public Color PowerCol;
		public Color PowerCol2;
		public Color PowerCol3;
		public Color PowerCol4;
		public Color PowerCol5;
		public int SideShotHeight = 105;
		public int SideShotWidth = 10;
		public int MainShotHeight = 105;
		public int MainshotWidth = 20;
		public Texture2D EnergyBar;
		public Texture2D EnergyBar2;
		public int LeftOffset;
		public int RightOffset;
		public int SideHeightOffset;
		public Texture2D SideShot;
		public Texture2D FlameShot;
		public int MainShotOffset;
		public int ShipSelecter;
		/// <summary>
		/// Per-slot count of Shoot calls since the slot fired; at 18 the slot is re-armed.
		/// </summary>
		public int[] ResetTicker = new int[50];
		/// <summary>
		/// Shot loops run from 0 through ShotCount inclusive, so 21 of the 50 slots are used;
		/// ShotCount must stay below 50.
		/// </summary>
		public int ShotCount = 20;
		public bool[] ShotFired = new bool[50];
		/// <summary>
		/// Pixels each fired shot moves up per Shoot call.
		/// </summary>
		public int ShotSpeed = 30;
		/// <summary>
		/// Horizontal drift per call: ShotAngle for the main pair, SideAngle for the side shots,
		/// which spread outward for positive values.
		/// </summary>
		public int ShotAngle = 1;
		public int SideAngle = 2;
		public Texture2D laserGlow;
		public int BiggerTick;
		public int linetick;
		/// <summary>
		/// Starts transparent; LaunchMethod raises its alpha by 5 once StartTick passes 210,
		/// reaching exactly 255 after 51 calls.
		/// </summary>
		public Color HitPointColor = new Color(255,255,255,0);
		public Color LineColor = new Color(120,120,120,120);
		public Rectangle LineRec = new Rectangle(0,480,640,2);
		public int ShadowOffSet;
		public bool Bounce2;
		public int Ticker1;
		public Texture2D BorderTex;
		public Texture2D LogoAnim;
		public int ShadowSize = 2;
		public bool Bounce1 = true;
		public int LogoSpeed = 30;
		public int BombCount = 3;
		public Rectangle LiveRec = new Rectangle(190,432,32,35);
		public Rectangle ScreenBombRec = new Rectangle(280,427,33,38);
		public Texture2D ScreenBomb;
		public Vector2 BombRec = new Vector2(0,0);
		public bool BombShow = false;
		public bool BombShows;
		public Texture2D BombTex;
		public Vector2 BombRec2 = new Vector2(0,0);
		public Rectangle BombRecs = new Rectangle(0,0,1,1);
		public Vector2 PowerVec = new Vector2(0,0);
		public Texture2D Laser;
		public Texture2D Glow;
		public Texture2D Glow2;
		public int StoragePos;
		public int StoragePos2;
		public int RefreshPoint = 20;
		/// <summary>
		/// Draw call counter, capped at 1000, that times the intro: the shake runs from 100 to 210,
		/// growth starts after 130 and the fade-in after 210.
		/// </summary>
		public float StartTick;
		public int Position = 310;
		public int Position2 = 400;//Bottom
		public int Position3 = 300;
		public int Position4 = 700;
	    public Texture2D PlayerTexture;
		public Texture2D PlayerTexture2;
		public Texture2D PlayerTexture3;
		public Texture2D OncomingTexture;
		public Texture2D ShootTexture;
		public Texture2D ShootMain;
		/// <summary>
		/// Small marker at the ship's position; the ship, shots, rings and bombs are all placed
		/// relative to it.
		/// </summary>
		public Rectangle Oncomingrec = new Rectangle(0, 0, 2, 2);
		public Rectangle PlayerRec = new Rectangle(0, 0, 30, 40);
		/// <summary>
		/// Second ship used only in Duel mode; otherwise Draw moves it to -5000,-5000.
		/// </summary>
		public Rectangle Oncomingrec2;
		public Rectangle PlayerRec2 = new Rectangle (0,0,50,70);
		public Rectangle PlayerRecShadow = new Rectangle(0,0,30,40);
		public Rectangle[] shootrec = new Rectangle[50];
		public Rectangle[] shootrec2 = new Rectangle[50];
		public Rectangle[] shootrec3 = new Rectangle[50];
		public Rectangle[] shootrecSide1 = new Rectangle[50];
		public Rectangle[] shootrecSide2 = new Rectangle[50];
		public Rectangle[] shootrecSide3 = new Rectangle[50];
		public Rectangle[] shootrecSide4 = new Rectangle[50];
		/// <summary>
		/// Frames are 64 wide, so X cycles 0, 64, 128, 192; Shoot reads Y (0, 70 or 140) to place
		/// muzzle flashes.
		/// </summary>
		public Rectangle PlayerSource = new Rectangle(0,0,60,70);
		public Rectangle LivesSource = new Rectangle(0,0,60,70);
		public Rectangle LogoSource = new Rectangle(73,0,73,136);
		public Color SideColor = Color.OrangeRed;
		public Color MainColor = Color.DarkGoldenrod;
		public bool Duel;

		public Texture2D Centre;

        public bool LaserOn;

        public int Lives;

        private int tick = 0;

        public int ShotfiredTick;

        /// <summary>
        /// Horizontal shake offset added to PlayerRec.X during the intro.
        /// </summary>
        public int pulse;

        public int intpulse;

        public int Moveint;

        public bool Shaketoggle;

        public Vector2 CentVec = new Vector2(0, 0);

        /// <summary>
        /// Angle in radians for the centre marker and the shrinking bomb, wrapped back to 0 past
        /// about 2π.
        /// </summary>
        public float Rote;

        public void Draw(SpriteBatch OncomingBatch)
        {
			tick =0;
			// With weapons off, every used slot is shrunk to zero size and moved off screen, so
			// Shoot draws nothing visible.
			if(!WeaponsActive)
			{
				do
				{
					shootrecSide3[tick].Height = 0;
					shootrecSide3[tick].Width = 0;
					shootrecSide4[tick].Height = 0;
					shootrecSide4[tick].Width = 0;
					shootrecSide4[tick].X = 10000;
					shootrecSide3[tick].X = 10000;
					shootrecSide4[tick].Y = 10000;
					shootrecSide3[tick].Y = 10000;
					
					shootrecSide1[tick].Height = 0;
					shootrecSide1[tick].Width = 0;
					shootrecSide2[tick].Height = 0;
					shootrecSide2[tick].Width = 0;
					shootrecSide2[tick].X = 10000;
					shootrecSide1[tick].X = 10000;
					shootrecSide2[tick].Y = 10000;
					shootrecSide1[tick].Y = 10000;
					
					shootrec[tick].Y = 1000;
					shootrec[tick].Width = 0;
					shootrec[tick].Height = 0;
					
					shootrec2[tick].Y = 1000;
					shootrec2[tick].Width = 0;
					shootrec2[tick].Height = 0;
					
					shootrec3[tick].X = 1000;
					shootrec3[tick].Y = 1000;
					shootrec3[tick].Width = 0;
					shootrec3[tick].Height = 0;
					
					tick++;
				}
				while(tick <= ShotCount);
			}
		
			// SlowAnim toggles between 0 and 1, so the blast frame advances every second call: for
			// example, call 1 sets SlowAnim to 1, and call 2 adds 25 and clears it.
			if(SlowAnim >0)
			{
				BlastSource.X += 25;
				SlowAnim =0;
			}
			else
			{
				SlowAnim++;
			}
			
			if(BlastSource.X >= 100)
			{
			BlastSource.X = 0;
			}
			
			// The cap keeps the float counter from growing for ever; the intro only tests values
			// up to 210.
			if(StartTick < 1000)
			{
				StartTick +=1;
			}
			tick++;
			
			// During the first 100 calls the ship holds frame 192; after that it cycles all four
			// frames, one per call.
			if(StartTick > 100)
			{
				PlayerSource.X += 64;
				
				if(PlayerSource.X >= 256)
				{
					PlayerSource.X = 0;
				}
			}
			else
			{
				PlayerSource.X = 192;
			}
			
			Oncomingrec.X = Position;
			Oncomingrec.Y = Position2;
			
			
			// Straight alpha blending is used because the fading colours carry their alpha in
			// unscaled RGB values.
			OncomingBatch.Begin(SpriteSortMode.Deferred,BlendState.NonPremultiplied);
			
			// Must run before the ship is drawn, because it sets PlayerRec and the shadow
			// rectangle for this call.
			LaunchMethod();
			
			// For each ship type the shadow is drawn first so it sits under the ship, as black at
			// alpha 100.
			if(ShipSelector == 1)
			{
			OncomingBatch.Draw(PlayerTexture2,PlayerRecShadow,PlayerSource,new Color(0,0,0,100));
			OncomingBatch.Draw(PlayerTexture2,PlayerRec,PlayerSource,ShipColor);
			}
			
			if(ShipSelector == 2)
			{
			OncomingBatch.Draw(PlayerTexture,PlayerRecShadow,PlayerSource,new Color(0,0,0,100));
			OncomingBatch.Draw(PlayerTexture,PlayerRec,PlayerSource,ShipColor);
			}
			
			if(ShipSelector == 3)
			{
			OncomingBatch.Draw(PlayerTexture3,PlayerRecShadow,PlayerSource,new Color(0,0,0,100));
			OncomingBatch.Draw(PlayerTexture3,PlayerRec,PlayerSource,ShipColor);
			}
			
			// These marker positions are what Shoot copies into idle side shots, so Draw needs to
			// run before Shoot for the shots to start at the current ship position.
			if(SideShotOn)
			{
				
			SideShotRec1.Y = PlayerRec.Y +25;
			SideShotRec2.Y = PlayerRec.Y +25;

			SideShotRec1.X = PlayerRec.X -12;
			SideShotRec2.X = PlayerRec.X +45;
			OncomingBatch.Draw(SideShot,SideShotRec1,HitPointColor);
			OncomingBatch.Draw(SideShot,SideShotRec2,HitPointColor);
			}
			
			if(SideShotOn2)
			{
				
			SideShotRec3.Y = PlayerRec.Y +45;
			SideShotRec4.Y = PlayerRec.Y +45;

			SideShotRec3.X = PlayerRec.X -32;
			SideShotRec4.X = PlayerRec.X +65;
			OncomingBatch.Draw(SideShot,SideShotRec3,HitPointColor);
			OncomingBatch.Draw(SideShot,SideShotRec4,HitPointColor);
				
			}
					// PowerVec is the common centre for the level-up ring, the power circle and
					// the blade.
					CentVec.Y = Oncomingrec.Y +1;
			CentVec.X = Oncomingrec.X +1;
			PowerVec.X = CentVec.X;
			PowerVec.Y = CentVec.Y;
			OncomingBatch.Draw(OncomingTexture,Oncomingrec,HitPointColor);
			
			// Origin 8,8 at scale 0.5 spins the marker about the texture's 8,8 point, placed on
			// CentVec.
			OncomingBatch.Draw(Centre,CentVec,null,HitPointColor,Rote,new Vector2(8,8),0.5f,SpriteEffects.None,0);
		
		// The level-up ring shows only when the first side pair is on and both the second pair and
		// the blade are off. It fades in over 100 calls to alpha 200 and fades out at the same
		// rate otherwise; RGB moves with alpha.
		if(SideShotOn && !SideShotOn2 && !BladeOn)
			{
			OncomingBatch.Draw(LevUp,PowerVec,null,PowerColor2,Rote2,new Vector2(125,125),0.5f,SpriteEffects.None,0);
			if(PowerColor2.A < 200)
			{
			 PowerColor2.A += 2;
			 PowerColor2.R += 2;
			 PowerColor2.G += 2;
			 PowerColor2.B += 2;
			}
			}
			else if(PowerColor2.A >0)
			{
			PowerColor2.A -= 2;
			 PowerColor2.R -= 2;
			 PowerColor2.G -= 2;
			 PowerColor2.B -= 2;
			}
		 
		// The power circle shows with the second side pair unless the blade is on, using the same
		// fade as the ring.
		if(SideShotOn2 && !BladeOn)
			{
			OncomingBatch.Draw(PowerCircle,PowerVec,null,PowerColor,Rote2,new Vector2(125,125),0.5f,SpriteEffects.None,0);
			if(PowerColor.A < 200 && PowerColor.A < 200)
			{
			 PowerColor.A += 2;
			 PowerColor.R += 2;
			 PowerColor.G += 2;
			 PowerColor.B += 2;
			}
			}
			else if(PowerColor.A >0)
			{
			PowerColor.A -= 2;
			 PowerColor.R -= 2;
			 PowerColor.G -= 2;
			 PowerColor.B -= 2;
			}
			
		// The blade is drawn on every call and is invisible while BladeColor's alpha is 0, which
		// lets it fade out after BladeOn clears.
		OncomingBatch.Draw(Blade,PowerVec,null,BladeColor,Rote3,new Vector2(125,125),0.5f,SpriteEffects.None,0);
		if(BladeOn)
		{
			BladeRec.X = (int)PowerVec.X - 50;
			BladeRec.Y = (int)PowerVec.Y - 50;
			if(BladeColor.A < 200 && BladeColor.A < 200)
			{
			 BladeColor.A += 2;
			 BladeColor.R += 2;
			 BladeColor.G += 2;
			 BladeColor.B += 2;
			}
		}
		else
		{
			BladeRec.Y = 9000;
			BladeRec.X = -9000;
			if(BladeColor.A >0)
			{
			BladeColor.A -= 2;
			 BladeColor.R -= 2;
			 BladeColor.G -= 2;
			 BladeColor.B -= 2;
			}
			
		}
				// Rote3 advances 0.5 per call and wraps after 13 calls (6.5 ≥ 6.28); Rote2 takes
				// about 628 calls per turn.
				Rote+=0.1f;
			
			if(Rote >6.28)
			{
				Rote =0;
			}
			
			Rote2+=0.01f;
			Rote3+=0.5f;
			if(Rote2 >= 6.28)
			{
				Rote2 =0;
			}
				if(Rote3 >= 6.28)
			{
				Rote3 =0;
			}
			
		
			
			if(Duel)
			{
				// The duel ship is centred on Oncomingrec2 with a small +3,+5 nudge and drawn
				// tinted blue.
				PlayerRec2.X = Oncomingrec2.X - PlayerRec2.Width /2 + 3;
				PlayerRec2.Y = Oncomingrec2.Y - PlayerRec2.Height /2 +5;
			OncomingBatch.Draw(OncomingTexture,Oncomingrec2,Color.White);
			OncomingBatch.Draw(PlayerTexture,PlayerRec2,Color.Blue);
			}
			if(!Duel)
			{
				Oncomingrec2.Y = -5000;
			
				Oncomingrec2.X = -5000;
			}
			
			OncomingBatch.End();
		}
		
		void LaunchMethod()
		{
			// With the starting 30x40 size, the ship sits 10 left and 17 above Oncomingrec; the
			// shadow is offset diagonally by ShadowOffSet.
			PlayerRec.X = Oncomingrec.X - PlayerRec.Width +20;
			PlayerRec.Y = Oncomingrec.Y - PlayerRec.Height/2 +3;
			PlayerRecShadow.X = PlayerRec.X + ShadowOffSet;
			PlayerRecShadow.Y = PlayerRec.Y + ShadowOffSet;
			
			// Growth happens once every 5 calls after StartTick passes 130, until the width
			// reaches 40. That is 10 steps, which leave the shadow offset at 30 and the shadow 10
			// pixels smaller on each side. X is recomputed from Width at the top of each call, so
			// a wider ship also extends further left.
			if(BiggerTick > 4)
			{
				if(PlayerRec.Width <40)
				if(StartTick >130)
				{
				PlayerRec.Width +=1;
				PlayerRec.Height +=1;
				PlayerRec.X -=1;
				BiggerTick =0;
				ShadowOffSet +=3;
				PlayerRecShadow.Height -=1;
				PlayerRecShadow.Width -=1;
				}
			
			}
			
			
			BiggerTick++;
			
			// Shaketoggle flips whenever pulse crosses zero, so pulse runs 3, 0, -3, 0, 3 between
			// StartTick 100 and 129, and ±2 between 130 and 209.
			if(StartTick >= 100 && StartTick <130)
			{
				if(!Shaketoggle)
			{
				pulse += 3;
			}
				
				if(Shaketoggle == true)
			{
				pulse -= 3;
			}
			}
		if(StartTick >= 130 && StartTick < 210)
		{
			if(!Shaketoggle)
			{
				pulse+= 2;
			}
			
			if(Shaketoggle == true)
			{
				pulse -= 2;
			}
		}
		// After 210 the shake stops and the ship and marker fade in through HitPointColor.
		if(StartTick >210)
			{
				pulse =0;
				if(HitPointColor.A < 255)
				{
					HitPointColor.A +=5;
				}
			}
			
			if(pulse > 0)
			{
				Shaketoggle =true;
			}
			if(pulse < 0)
			{
				Shaketoggle = false;
			}
			
		// The shake is applied after positioning, so it moves only the ship, not the shadow.
		PlayerRec.X +=pulse;
		
		}
		
		
		public void sides(SpriteBatch OncomingBatch)
		{
		}
		
		
		public void Shoot(SpriteBatch OncomingBatch)
		{
		
			// Ship type sets colours, muzzle offsets and spread: ship 1 fires straight, ship 2
			// spreads outward and ship 3's side shots converge (SideAngle -2). In laser mode these
			// values are kept from the last non-laser call.
			if(!LaserIsOn)
			{
				
			if(ShipSelector == 2)
			{
				SideColor = Color.HotPink;
				MainColor = Color.Red;
				SideHeightOffset = 100;
				
				LeftOffset = 13;
				RightOffset = 7;
			
				ShotGap = 2;
				SideShotHeight = 105;
				SideShotWidth = 10;
				
				MainShotHeight = 105;
				MainshotWidth = 20;
				SideAngle = 3;
				ShotAngle = 2;
			}
			
			if(ShipSelector == 1)
			{
				
				SideColor = Color.Orange;
				MainColor = Color.LightYellow;
				SideHeightOffset = 100;
				
				LeftOffset = 18;
				RightOffset = 12;
			
				ShotGap = 2;
				SideShotHeight = 105;
				SideShotWidth = 10;
				
				MainShotHeight = 105;
				MainshotWidth = 20;
				SideAngle = 0;
				ShotAngle = 0;
			}
			
			if(ShipSelector == 3)
			{
				SideColor = Color.SkyBlue;
				MainColor = Color.Blue;
				SideHeightOffset = 100;
				
				LeftOffset = 6;
				RightOffset = 0;
			
				ShotGap = 2;
				SideShotHeight = 105;
				SideShotWidth = 10;
				
				MainShotHeight = 105;
				MainshotWidth =20;
				SideAngle = -2;
				ShotAngle = 0;
			}
			}
			else
			{
				// With the laser on, the two main-pair shots become zero-sized and launches come
				// twice as close together.
				SideShotHeight = 0;
				SideShotWidth = 0;
				ShotGap = 	1;
			}
			
			// This local counter hides the field of the same name.
			int tick = 0;
			
			LaserRec.X = Oncomingrec.X;
			
				do
				{
					// Unfired slots are pinned 100 pixels above the ship's side markers and
					// PlayerRec, so they follow the ship until launched.
					if (!ShotFired[tick])
					{//do thisbit if not firing
					
					if(SideShotOn)
					{
					shootrecSide1[tick].X = SideShotRec1.X;
					shootrecSide1[tick].Y = SideShotRec1.Y -100;

					shootrecSide2[tick].X = SideShotRec2.X;
					shootrecSide2[tick].Y = SideShotRec2.Y -100;
					
					shootrecSide1[tick].X = SideShotRec1.X;
					shootrecSide1[tick].Y = SideShotRec1.Y -100;

					shootrecSide2[tick].X = SideShotRec2.X;
					shootrecSide2[tick].Y = SideShotRec2.Y -100;
					
					shootrecSide1[tick].Height = 105;
					shootrecSide1[tick].Width = 10;
					shootrecSide2[tick].Height = 105;
					shootrecSide2[tick].Width = 10;
					}
					else
					{
					shootrecSide1[tick].Height = 0;
					shootrecSide1[tick].Width = 0;
					
					shootrecSide2[tick].Height = 0;
					shootrecSide2[tick].Width = 0;
					
					shootrecSide2[tick].X = 10000;
					shootrecSide1[tick].X = 10000;
					shootrecSide2[tick].Y = 10000;
					shootrecSide1[tick].Y = 10000;
					}
					
					if(SideShotOn2)
					{
					shootrecSide3[tick].Height = 105;
					shootrecSide3[tick].Width = 10;
					shootrecSide4[tick].Height = 105;
					shootrecSide4[tick].Width = 10;
					
					shootrecSide3[tick].X = SideShotRec3.X;
					shootrecSide3[tick].Y = SideShotRec3.Y -100;

					shootrecSide4[tick].X = SideShotRec4.X;
					shootrecSide4[tick].Y = SideShotRec4.Y -100;
				
					
					}
					else
					{
					shootrecSide3[tick].Height = 0;
					shootrecSide3[tick].Width = 0;
					shootrecSide4[tick].Height = 0;
					shootrecSide4[tick].Width = 0;
					
					shootrecSide4[tick].X = 10000;
					shootrecSide3[tick].X = 10000;
					shootrecSide4[tick].Y = 10000;
					shootrecSide3[tick].Y = 10000;
					}
					
					shootrec[tick].X = Oncomingrec.X +RightOffset;
					shootrec[tick].Y = PlayerRec.Y -100;
				
					shootrec[tick].Width = SideShotWidth;
					shootrec[tick].Height = SideShotHeight;
				
					shootrec2[tick].X = Oncomingrec.X -LeftOffset;
					shootrec2[tick].Y = PlayerRec.Y -100;
				
					shootrec2[tick].Width = SideShotWidth;
					shootrec2[tick].Height = SideShotHeight;
				
					shootrec3[tick].X = Oncomingrec.X -8;
					shootrec3[tick].Y = PlayerRec.Y -100;
					shootrec3[tick].Width = MainshotWidth;
					shootrec3[tick].Height = MainShotHeight;
					}
				
		// This re-arm check runs before the fired check, so a slot that reached 18 is not drawn on
		// this call and is re-pinned to the ship on the next. At ShotSpeed 30 a shot travels 540
		// pixels first.
		if(ResetTicker[tick] >= 18)
		{
			ShotFired[tick] = false;
			ResetTicker[tick] = 0;
		}
	
				
					if (ShotFired[tick])
					{
						ResetTicker[tick]++;
						OncomingBatch.Begin();
					
					// Muzzle flash positions depend on the ship's current sprite row; for ship 3
					// the block further down sets the same offsets as row 0 whatever the row.
					if(ShipSelector ==1 || ShipSelector == 3)
					{
						if(PlayerSource.Y ==0)
						{
							BlastRec.X = PlayerRec.X + 3;
							BlastRec.Y = PlayerRec.Y + 3;
							
							BlastRec2.X = PlayerRec.X + 15;
							BlastRec2.Y = PlayerRec.Y - 2;							
							
							BlastRec3.X = PlayerRec.X + 32;
							BlastRec3.Y = PlayerRec.Y + 3;
						}
						
						if(PlayerSource.Y ==70)
						{
							BlastRec.X = PlayerRec.X + 5;
							BlastRec.Y = PlayerRec.Y + 5;
							
							BlastRec2.X = PlayerRec.X + 15;
							BlastRec2.Y = PlayerRec.Y - 2;							
							
							BlastRec3.X = PlayerRec.X + 30;
							BlastRec3.Y = PlayerRec.Y - 1;
						}
						
						if(PlayerSource.Y == 140)
						{
							BlastRec.X = PlayerRec.X + 3;
							BlastRec.Y = PlayerRec.Y ;
							
							BlastRec2.X = PlayerRec.X + 15;
							BlastRec2.Y = PlayerRec.Y - 2;							
							
							BlastRec3.X = PlayerRec.X + 28;
							BlastRec3.Y = PlayerRec.Y + 4;
						}
					}
					
					if(ShipSelector == 2)
					{
						BlastRec.X = PlayerRec.X + 7;
						BlastRec.Y = PlayerRec.Y ;
						
						BlastRec2.X = PlayerRec.X + 15;
						BlastRec2.Y = PlayerRec.Y -4 ;							
						
						BlastRec3.X = PlayerRec.X + 27;
						BlastRec3.Y = PlayerRec.Y ;
					}
					
					if(ShipSelector == 3)
						{
							BlastRec.X = PlayerRec.X + 3;
							BlastRec.Y = PlayerRec.Y + 3;
							
							BlastRec2.X = PlayerRec.X + 15;
							BlastRec2.Y = PlayerRec.Y - 2;							
							
							BlastRec3.X = PlayerRec.X + 32;
							BlastRec3.Y = PlayerRec.Y + 3;
						}
					
					// Without the laser, ships 1 and 2 show three flashes per fired slot, and only
					// while PlayerAlive; ship 3 shows a single centre flash.
					if(!LaserIsOn)
					{
						if(ShipSelector <3)
						{
						if(PlayerAlive)
						{
						OncomingBatch.Draw(Blast,BlastRec,BlastSource,SideColor);
						OncomingBatch.Draw(Blast,BlastRec3,BlastSource,SideColor);
						OncomingBatch.Draw(Blast,BlastRec2,BlastSource,MainColor);
						}
						}
						else
						{
						OncomingBatch.Draw(Blast,BlastRec2,BlastSource,SideColor);
						}
					}
					
				// The laser draws flame textures and zeroes both drift angles, which stay zero
				// until a non-laser call resets them.
				if(LaserIsOn)
			{
				OncomingBatch.Draw(FlameShot,shootrec3[tick],Color.White);
				OncomingBatch.Draw(FlameShot,shootrec[tick],SideColor);
				OncomingBatch.Draw(FlameShot,shootrec2[tick],SideColor);
				OncomingBatch.Draw(FlameShot,shootrecSide1[tick],Color.Red);
				OncomingBatch.Draw(FlameShot,shootrecSide2[tick],Color.Red);
				OncomingBatch.Draw(FlameShot,shootrecSide3[tick],Color.White);
				OncomingBatch.Draw(FlameShot,shootrecSide4[tick],Color.White);
				ShotAngle = 0;
				SideAngle = 0;
			}
			else
			{
						OncomingBatch.Draw(ShootTexture,shootrec3[tick],MainColor);
						OncomingBatch.Draw(ShootTexture,shootrec[tick],SideColor);
						OncomingBatch.Draw(ShootTexture,shootrec2[tick],SideColor);
						OncomingBatch.Draw(ShootTexture,shootrecSide1[tick],MainColor);
						OncomingBatch.Draw(ShootTexture,shootrecSide2[tick],MainColor);
						OncomingBatch.Draw(ShootTexture,shootrecSide3[tick],SideColor);
						OncomingBatch.Draw(ShootTexture,shootrecSide4[tick],SideColor);
			}
			
				OncomingBatch.End();
			
			
			// Shots move after they are drawn, so a slot first appears at its pinned launch
			// position.
			shootrecSide1[tick].X -= SideAngle;
			shootrecSide2[tick].X += SideAngle;
			
			shootrecSide3[tick].X -= SideAngle;
			shootrecSide4[tick].X += SideAngle;
			
			
			shootrec2[tick].X -= ShotAngle;
			shootrec[tick].X += ShotAngle;
			
			//SIDESHOTRECS
			if(SideShotOn)
			{
			shootrecSide1[tick].Y -= ShotSpeed;
			shootrecSide2[tick].Y -= ShotSpeed;
			}
			else
			{
			// A disabled side pair is moved below the screen instead of advancing.
			shootrecSide1[tick].Y = 1000;
			shootrecSide2[tick].Y = 1000;
			}
			
			
			if(SideShotOn2)
			{
			shootrecSide3[tick].Y -= ShotSpeed;
			shootrecSide4[tick].Y -= ShotSpeed;
			}
			else
			{
			shootrecSide3[tick].Y = 1000;
			shootrecSide4[tick].Y = 1000;
			}
			
			
			shootrec[tick].Y -= ShotSpeed;
			
			shootrec2[tick].Y -= ShotSpeed;
			
			shootrec3[tick].Y -= ShotSpeed;
					}
						
						tick++;
						
				}while(tick <=ShotCount);
						
				// Launch schedule: slot 2+k is marked fired once ResetTicker[0] exceeds k·ShotGap.
				// With ShotGap 2, slot 3 launches once the count is above 2 and slot 4 above 4.
				// Slots 0 and 1 are never set here. Since this code stops ResetTicker[0] at 18,
				// slots above 10 never launch at gap 2, and slot 20 never does at gap 1.
				tick = 2;
				
				int tick2 = 0;
				
				do{
					
					if(ResetTicker[0] > tick2)
					{
						ShotFired[tick] = true;
					}
				
					tick++;
					
					tick2 += ShotGap;
				}while(tick <=ShotCount);
			
			
						
			
		}
	
		
		public void ShowLives(SpriteBatch OncomingBatch)
		{
			OncomingBatch.Begin();
			
			// Up to four life icons are drawn at X 70, 120, 170 and 220; Lives above 4 still shows
			// four, and zero or less shows none.
			if(Lives >=1)
			{
				LiveRec.X = 70;
				
				if(ShipSelector ==1)
				{
				OncomingBatch.Draw(PlayerTexture2,LiveRec,LivesSource,Color.White);
				}
				if(ShipSelector ==2)
				{
				OncomingBatch.Draw(PlayerTexture,LiveRec,LivesSource,Color.White);
				}
				
				if(ShipSelector ==3)
				{
				OncomingBatch.Draw(PlayerTexture3,LiveRec,LivesSource,Color.White);
				}
			}
			
			if(Lives >=2)
			{
				LiveRec.X = 120;

				if(ShipSelector ==1)
				{
				OncomingBatch.Draw(PlayerTexture2,LiveRec,LivesSource,Color.White);
				}
				if(ShipSelector ==2)
				{
				OncomingBatch.Draw(PlayerTexture,LiveRec,LivesSource,Color.White);
				}
				
				if(ShipSelector ==3)
				{
				OncomingBatch.Draw(PlayerTexture3,LiveRec,LivesSource,Color.White);
				}
			}
			
			if(Lives >=3)
			{
				LiveRec.X = 170;

				if(ShipSelector ==1)
				{
				OncomingBatch.Draw(PlayerTexture2,LiveRec,LivesSource,Color.White);
				}
				if(ShipSelector ==2)
				{
				OncomingBatch.Draw(PlayerTexture,LiveRec,LivesSource,Color.White);
				}
				
				if(ShipSelector ==3)
				{
				OncomingBatch.Draw(PlayerTexture3,LiveRec,LivesSource,Color.White);
				}
			}
			
			if(Lives >=4)
			{
				LiveRec.X = 220;

				if(ShipSelector ==1)
				{
				OncomingBatch.Draw(PlayerTexture2,LiveRec,LivesSource,Color.White);
				}
				if(ShipSelector ==2)
				{
				OncomingBatch.Draw(PlayerTexture,LiveRec,LivesSource,Color.White);
				}
				
				if(ShipSelector ==3)
				{
				OncomingBatch.Draw(PlayerTexture3,LiveRec,LivesSource,Color.White);
				}
			}
			
			OncomingBatch.End();
		}//end of show lives method
		
		public void Bomb2(SpriteBatch spritebatch)
		{
			// While idle, the shockwave is a 1x1 rectangle that tracks the ship.
			if(!BombShows)
			{
			BombRecs.X = Oncomingrec.X;
			BombRecs.Y = Oncomingrec.Y;
			BombRecs.Height = 1;
			BombRecs.Width = 1;	
			}
		
		// Each call grows the shockwave by 100 and shifts it 50 up and left to stay centred. It is
		// drawn 20 times, at heights 1 to 1901, and stops once the height reaches 2001.
		if(BombShows)
		{
				spritebatch.Begin();
				spritebatch.Draw(Bomber,BombRecs,Color.White);
				spritebatch.End();
			BombRecs.Width +=100;
			
			BombRecs.Height +=100;
			BombRecs.X -=50;
			BombRecs.Y -= 50;

				}
			if(BombRecs.Height > 2000)
			{
				BombShows = false;
			}
		}//bomb2 bracket
		
		public void Bomb(SpriteBatch spritebatch)
		{
			// While idle, the scales are held at their start values so the next bomb begins full
			// size.
			if(!BombShow)
			{
				BombScale = 13;
				BombScale2 = 10;
			}
			
			// The bomb shrinks by 0.3 per call from 13 and stops once the scale falls below 1,
			// after about 40 calls. It is drawn at the ship position stored on the previous call,
			// with a rotation origin of 200,200.
			if(BombShow)
			{
				spritebatch.Begin();
				spritebatch.Draw(BombTex,BombRec,null,new Color(100,100,0,100),Rote,new Vector2(200,200),BombScale,SpriteEffects.None,0);
				spritebatch.End();
			
			BombScale -=0.3f;
			BombScale2 -=0.25f;
			
			BombRec.X = Oncomingrec.X;
			BombRec.Y = Oncomingrec.Y;
			}
			
			if(BombScale <1)
			{
				BombShow = false;
			}	
	}
		
		public void ShowBombs(SpriteBatch OncomingBatch)
		{
			OncomingBatch.Begin();
			// The bomb icons fill from the right: one bomb shows at X 550, and each extra bomb
			// adds an icon 50 further left, up to four.
			OncomingBatch.Draw(BorderTex,new Rectangle(60,410,530,80),Color.White);
			if(BombCount >=4)
			{
				ScreenBombRec.X = 400;
				OncomingBatch.Draw(LogoAnim,ScreenBombRec,new Color(180,180,180,180));
			}
			
			if(BombCount >=3)
			{
				ScreenBombRec.X = 450;
				OncomingBatch.Draw(LogoAnim,ScreenBombRec,new Color(180,180,180,180));
			}
			
			if(BombCount >=2)
			{
				ScreenBombRec.X = 500;
				OncomingBatch.Draw(LogoAnim,ScreenBombRec,new Color(180,180,180,180));
			}
			if(BombCount >=1)
			{
				ScreenBombRec.X = 550;
				OncomingBatch.Draw(LogoAnim,ScreenBombRec,new Color(180,180,180,180));
			}
			
			OncomingBatch.End();
		}
		
		public void OverLay(SpriteBatch OncomingBatch)
		{
				// Draws the score and high-score frames at fixed screen positions.
				OncomingBatch.Begin();
				OncomingBatch.Draw(ScoreTex,new Rectangle(90,30,150,100),Color.White);
				OncomingBatch.Draw(HighTex,new Rectangle(410,30,150,50),Color.White);
				OncomingBatch.End();
		}
	}
}
