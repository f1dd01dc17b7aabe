/*
 * Loads the game's fonts, textures, songs and sound effects through the content manager and sets
 * up a row of five on-screen buttons. Each button is built from one shared font and the Block
 * texture. The buttons are added to m_buttons in screen order and linked left-to-right in
 * m_focusManager, so directional input moves focus along a single row that starts at
 * BtnGetProducts. The rest of the method fills asset fields on Game1 and on its helper instances
 * (AudioInst, Oncominginst, Menuinst, Roadinst, Rivalinst, Textinst and PowerUpInst) and creates
 * five SpriteBatch objects on the graphics device. Saved data is read through SaveGameInst only at
 * the very end, after every content field has been assigned.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace SuperKillerHornet
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Game
	{
		/// <summary>
		/// The framework calls this during startup, once the graphics device exists, which is what
		/// lets the SpriteBatch constructors further down run. Any Content.Load whose asset name is
		/// not in the built content throws ContentLoadException, which ends the method there and
		/// leaves every later field unassigned.
		/// </summary>
		protected override void LoadContent ()
		{

			// The button font must be loaded before the Initialize calls that receive it. The same
			// SpriteFont5 asset is loaded again later into Menuinst.Font4 and
			// PowerUpInst.LetterFont; the content manager caches loads by asset name, so all three
			// hold the same SpriteFont instance.
			font = Content.Load<SpriteFont> ("SpriteFont5");

			// Create the Buttons
			// Position them nicely
			BtnGetProducts = new ButtonSprite ();
			// Both texture arguments are the Block asset, so the two images ButtonSprite takes are
			// the same picture. Repeated loads of Block return the cached texture rather than
			// reading the file again.
			BtnGetProducts.Initialize (font,
                Content.Load<Texture2D> ("Block"),
                Content.Load<Texture2D>("Block"));
            // Positions are absolute pixel coordinates on a single row at y = 200, with x running
            // 150, 600, 1100, 1400 and 1650 across the five buttons.
            BtnGetProducts.Position = new Vector2 (150, 200);
            // The x scale falls from 2 here to 1.5, 1.25 and 1 for the later buttons, whose labels
            // are shorter, while the y scale stays at .5 for all five.
            BtnGetProducts.TextureScale = new Vector2 (2, .5f);
			BtnGetProducts.Text = "Get Product List";
			// TextOffset is 40,20 for the two buttons scaled by 2 and 30,20 for the other three.
			BtnGetProducts.TextOffset = new Vector2 (40, 20);
			// Buttons enter m_buttons in left-to-right screen order, so any loop over that list
			// visits them in this order.
			m_buttons.Add (BtnGetProducts);

			// This is the second button on the row, and it becomes the Right neighbour of
			// BtnGetProducts in the focus map.
			BtnPurchase = new ButtonSprite ();
			BtnPurchase.Initialize (font,
                Content.Load<Texture2D> ("Block"),
				Content.Load<Texture2D> ("Block"));
            BtnPurchase.Position = new Vector2 (600, 200);
            BtnPurchase.TextureScale = new Vector2 (2, .5f);
			BtnPurchase.Text = "Request Purchase";
            BtnPurchase.TextOffset = new Vector2 (40, 20);
			m_buttons.Add (BtnPurchase);

			BtnGetReceipts = new ButtonSprite ();
			BtnGetReceipts.Initialize (font,
				Content.Load<Texture2D> ("Block"),
				Content.Load<Texture2D> ("Block"));
			BtnGetReceipts.Position = new Vector2 (1100, 200);
			BtnGetReceipts.TextureScale = new Vector2 (1.5f, .5f);
			BtnGetReceipts.Text = "Get Receipts";
			BtnGetReceipts.TextOffset = new Vector2 (30, 20);
			m_buttons.Add (BtnGetReceipts);

			BtnGetUUID = new ButtonSprite ();
			BtnGetUUID.Initialize (font,
				Content.Load<Texture2D> ("Block"),
				Content.Load<Texture2D> ("Block"));
			BtnGetUUID.Position = new Vector2 (1400, 200);
			BtnGetUUID.TextureScale = new Vector2 (1.25f, .5f);
			BtnGetUUID.Text = "Get UUID";
			BtnGetUUID.TextOffset = new Vector2 (30, 20);
			m_buttons.Add (BtnGetUUID);

			// BtnPause sits at the right end of the row and at the end of the focus chain, so its
			// mapping has no Right entry.
			BtnPause = new ButtonSprite ();
			BtnPause.Initialize (font,
				Content.Load<Texture2D> ("Block"),
				Content.Load<Texture2D> ("Block"));
			BtnPause.Position = new Vector2 (1650, 200);
			BtnPause.TextureScale = new Vector2 (1f, .5f);
			BtnPause.Text = "Pause";
			BtnPause.TextOffset = new Vector2 (30, 20);
			m_buttons.Add (BtnPause);

			// Define position map for ideal navigation
			m_focusManager.SelectedButton = BtnGetProducts;
			// The line above makes BtnGetProducts the initially focused button. Each Mappings
			// entry is keyed by the button instance and names only the neighbours that exist. The
			// ends of the row leave Left or Right unset, which gives the chain GetProducts <->
			// Purchase <-> GetReceipts <-> GetUUID <-> Pause, and no entry links the last button
			// back to the first.
			m_focusManager.Mappings [BtnGetProducts] = new FocusManager.ButtonMapping ()
			{
				Right = BtnPurchase
			};
			// Left and Right here mirror the neighbouring entries, so pressing right and then left
			// returns to the same button. Inserting a new button therefore means editing both
			// adjacent mappings as well as adding its own entry.
			m_focusManager.Mappings [BtnPurchase] = new FocusManager.ButtonMapping () {
				Left = BtnGetProducts,
				Right = BtnGetReceipts
			};

			m_focusManager.Mappings [BtnGetReceipts] = new FocusManager.ButtonMapping () {
				Left = BtnPurchase,
				Right = BtnGetUUID
			};

			m_focusManager.Mappings [BtnGetUUID] = new FocusManager.ButtonMapping () {
				Left = BtnGetReceipts,
				Right = BtnPause
			};

			m_focusManager.Mappings [BtnPause] = new FocusManager.ButtonMapping () {
				Left = BtnGetUUID
			};

            // Song field names do not always match their asset names. Dylan1 gets the Dylan5
            // asset, Dylan5 gets Dylan1, Emergence gets BackTo88, NewTune gets Song 6 and Trial
            // gets trialbyfire. When swapping a track, go by the asset string rather than the
            // field name.
            AudioInst.NewTune = Content.Load<Song>("Song 6");
            AudioInst.Driven = Content.Load<Song> ("Driven");
            AudioInst.Dylan1 = Content.Load<Song>("Dylan5");
            AudioInst.Dylan2 = Content.Load<Song>("Dylan2");
            AudioInst.Dylan3 = Content.Load<Song>("Dylan3");
            AudioInst.Dylan4 = Content.Load<Song>("Dylan4");
            AudioInst.Ending = Content.Load<Song>("Ending");
            AudioInst.Dylan5 = Content.Load<Song>("Dylan1");
            AudioInst.bossbattle = Content.Load<Song>("bossbattle");
            AudioInst.BringEmOut = Content.Load<Song>("bringemout");
            AudioInst.Emergence = Content.Load<Song>("BackTo88");
            AudioInst.Tunneled = Content.Load<Song>("Tunneled");
            AudioInst.Trial = Content.Load<Song>("trialbyfire");
            

            // These sound effects are stored on Game1 itself. Destroy plays the damage asset,
            // Collect plays PickUp and Warning plays WarningSound.
            IntroBoom = Content.Load<SoundEffect>("IntroBoom");
            MenuMove = Content.Load<SoundEffect>("MenuMove");
            Slam = Content.Load<SoundEffect>("Slam");
            MenuSelect = Content.Load<SoundEffect>("MenuSelect");
            MenuBack = Content.Load<SoundEffect>("MenuBack");
            Destroy = Content.Load<SoundEffect>("damage");
            Warning = Content.Load<SoundEffect>("WarningSound");
            Shoot = Content.Load<SoundEffect>("Shoot");
            Collect = Content.Load<SoundEffect>("PickUp");
            Correct = Content.Load<SoundEffect>("Correct");
            Wrong = Content.Load<SoundEffect>("Wrong");
            // This Trial is a Texture2D field on Game1, separate from the AudioInst.Trial song
            // loaded above.
            Trial = Content.Load<Texture2D>("Trial");
            BossFire = Content.Load<Texture2D>("BossFire");
            ExitSplash = Content.Load<Texture2D>("ExitSplash");
            ExitSplashKey = Content.Load<Texture2D>("ExitSplashKey");
            BossBack = Content.Load<Texture2D>("BossBack");
            LevelEndLogo = Content.Load<Texture2D>("LevelEndLogo");
            // Oncominginst is filled in several separate blocks spread through the method: here,
            // then BorderTex, the Blast to FlameShot run, BombTex and Centre. All of them are
            // assigned before SaveGameInst runs.
            Oncominginst.Bomber = Content.Load<Texture2D>("bomber");
            Oncominginst.Blade = Content.Load<Texture2D>("Blade");
            Oncominginst.PowerCircle = Content.Load<Texture2D>("PowerCircle");
            Oncominginst.LevUp = Content.Load<Texture2D>("LevUp");
            Oncominginst.Laser = Content.Load<Texture2D>("Laser");
            Oncominginst.laserGlow = Content.Load<Texture2D>("LaserGlow");
            // The Menuinst slider, music-screen and prompt textures are loaded here. ChangeTrack2
            // takes the ChangeTrackKey asset.
            Menuinst.SliderBar = Content.Load<Texture2D>("SliderBar");
            Menuinst.Slider = Content.Load<Texture2D>("Slider");
            Menuinst.MusicSplash = Content.Load<Texture2D>("Music Splash");
            Menuinst.ChangeTrack = Content.Load<Texture2D>("ChangeTrack");
            Menuinst.ChangeTrack2 = Content.Load<Texture2D>("ChangeTrackKey");
            Menuinst.Kiss = Content.Load<Texture2D>("Kiss");
            Menuinst.PressStart = Content.Load<Texture2D>("PressStart");
            Menuinst.PressEnter = Content.Load<Texture2D>("PressEnter");
            Menuinst.HighBack = Content.Load<Texture2D>("HighBack");

            Oncominginst.BorderTex = Content.Load<Texture2D>("Border");
            // The five SpriteBatch objects are created from GraphicsDevice, which is why they are
            // built here rather than in a constructor or field initialiser.
            TextBatch = new SpriteBatch(GraphicsDevice);
            MenuBatch = new SpriteBatch(GraphicsDevice);
            OncomingBatch = new SpriteBatch(GraphicsDevice);
            RoadBatch = new SpriteBatch(GraphicsDevice);
            RivalBatch = new SpriteBatch(GraphicsDevice);

            // Paused and PausedKey form a pair. The same pairing appears in
            // ExitSplash/ExitSplashKey, ChangeTrack/ChangeTrackKey, the tut/tutKey textures and
            // the LeftButton/LeftButtonKey textures; code that picks between a pair needs both
            // loaded.
            Paused = Content.Load<Texture2D>("Paused");
            PausedKey = Content.Load<Texture2D>("PausedKey");

            Oncominginst.Blast = Content.Load<Texture2D>("Blast");
            Oncominginst.ScoreTex = Content.Load<Texture2D>("score");
            Oncominginst.HighTex = Content.Load<Texture2D>("HighText");
            Oncominginst.SideShot = Content.Load<Texture2D>("SideShot");
            Oncominginst.LogoAnim = Content.Load<Texture2D>("logoAnim");
            // OncomingTexture reuses the Block asset, so it is the same cached texture object as
            // the button textures, Roadinst.Block, block and Menuinst.MusicBackTex.
            Oncominginst.OncomingTexture = Content.Load<Texture2D>("Block");
            // The ship textures are paired crosswise: PlayerTexture2 is Player3 and PlayerTexture3
            // is Player2. Menuinst.Player2 and Player3 further down use the same pairing, so the
            // two sets stay aligned index for index.
            Oncominginst.PlayerTexture = Content.Load<Texture2D>("Player");
            Oncominginst.PlayerTexture2 = Content.Load<Texture2D>("Player3");
            Oncominginst.PlayerTexture3 = Content.Load<Texture2D>("Player2");
            Oncominginst.ShootMain = Content.Load<Texture2D>("FireMain");
            Oncominginst.ShootTexture = Content.Load<Texture2D>("Fire");
            Oncominginst.FlameShot = Content.Load<Texture2D>("FlameShot");

            BuyScreen = Content.Load<Texture2D>("buyscreen");
            Menuinst.UnlockGame = Content.Load<Texture2D>("UnlockGame");

            Menuinst.Multi1 = Content.Load<Texture2D>("Multi1");
            Menuinst.Multi2 = Content.Load<Texture2D>("Multi2");
            Menuinst.Multi3 = Content.Load<Texture2D>("Multi3");

            // The number in a field name does not follow the asset name here: LaserAnimText1 takes
            // LaserAnim2, LaserAnimText2 takes LaserAnim, and LaserAnimText3 takes LaserAnim3.
            Menuinst.LaserAnimText1 = Content.Load<Texture2D>("LaserAnim2");
            Menuinst.LaserAnimText2 = Content.Load<Texture2D>("LaserAnim");
            Menuinst.LaserAnimText3 = Content.Load<Texture2D>("LaserAnim3");

            Menuinst.Sselect = Content.Load<Texture2D>("SSelect");
            Menuinst.MultiBorder = Content.Load<Texture2D>("MultiBorder");
            Menuinst.MusicBorder = Content.Load<Texture2D>("MusicBorder");
            Menuinst.Frame1 = Content.Load<Texture2D>("Frame1");
            // Frame2 and Frame3 get the Frame3 and Frame2 assets here. The block after the
            // SandCliff textures reassigns all three frames, and that later assignment is the one
            // left in place when the method returns.
            Menuinst.Frame2 = Content.Load<Texture2D>("Frame3");
            Menuinst.Frame3 = Content.Load<Texture2D>("Frame2");
            Menuinst.Player1 = Content.Load<Texture2D>("Player");
            Menuinst.Player2 = Content.Load<Texture2D>("Player3");
            Menuinst.Player3 = Content.Load<Texture2D>("Player2");
            Menuinst.ShipSel = Content.Load<Texture2D>("ShipSel");
            Menuinst.DialogHornet = Content.Load<Texture2D>("DialogHornet");
            Menuinst.DialogLocust = Content.Load<Texture2D>("DialogLocust");
            Menuinst.DialogMantis = Content.Load<Texture2D>("DialogMantis");
            Menuinst.DialogMath = Content.Load<Texture2D>("DialogMath");
            Menuinst.DialogAlpha = Content.Load<Texture2D>("DialogAlpha");
            Menuinst.DialogRecal = Content.Load<Texture2D>("DialogRecal");
            Menuinst.DialogRecal2 = Content.Load<Texture2D>("DialogRecalTimeAttack");
            Menuinst.DialogMusic = Content.Load<Texture2D>("DialogMusic");
            Menuinst.Cloud = Content.Load<Texture2D>("cloud");
            Menuinst.Ship1 = Content.Load<Texture2D>("Geisha");
            Menuinst.Ship2 = Content.Load<Texture2D>("Hornet");
            Menuinst.Ship3 = Content.Load<Texture2D>("Ninja");
            Menuinst.Ship4 = Content.Load<Texture2D>("bird");
            Menuinst.Ship6 = Content.Load<Texture2D>("Astroid");
            Menuinst.Tut1 = Content.Load<Texture2D>("tut1");
            Menuinst.Tut2 = Content.Load<Texture2D>("tut2");
            Menuinst.Tut3 = Content.Load<Texture2D>("tut3");
            Menuinst.Tut4 = Content.Load<Texture2D>("tut4");
            Menuinst.Tut5 = Content.Load<Texture2D>("tut5");
            Menuinst.Tut6 = Content.Load<Texture2D>("tut6");
            Menuinst.Tut7 = Content.Load<Texture2D>("tut7");
            Menuinst.Tut2Key = Content.Load<Texture2D>("tut2Key");
            Menuinst.Tut3Key = Content.Load<Texture2D>("tut3Key");
            Menuinst.Tut4Key = Content.Load<Texture2D>("tut4Key");
            Menuinst.Left = Content.Load<Texture2D>("LeftButton");
            Menuinst.Right = Content.Load<Texture2D>("RightButton");
            Menuinst.LeftDoor = Content.Load<Texture2D>("door1");
            Menuinst.RightDoor = Content.Load<Texture2D>("door2");
            // Roadinst receives the scrolling background, edge, cliff and ocean textures used by
            // the level scenery.
            Roadinst.Space = Content.Load<Texture2D>("Space");
            Roadinst.Launch = Content.Load<Texture2D>("ShipBack");
            Roadinst.Edges1 = Content.Load<Texture2D>("edges1");
            Roadinst.Edges2 = Content.Load<Texture2D>("edges2");
            Roadinst.ForestEdges1 = Content.Load<Texture2D>("Forestedges1");
            Roadinst.ForestEdges2 = Content.Load<Texture2D>("Forestedges2");
            Roadinst.AlienShip = Content.Load<Texture2D>("AlienShip");
            Roadinst.Forest = Content.Load<Texture2D>("Forest");
            Roadinst.CLiff = Content.Load<Texture2D>("Cliff");
            Roadinst.CLiff2 = Content.Load<Texture2D>("Cliff2");
            // Roadinst.Block and Game1's own block field both take the Block asset and end up
            // holding one shared texture.
            Roadinst.Block = Content.Load<Texture2D>("Block");
            block = Content.Load<Texture2D>("Block");
            // Desert2 is loaded from sky. Further down, Desert1, Desert3, Desert4 and Desert5 come
            // from Sea, city, lights and moon.
            Roadinst.Desert2 = Content.Load<Texture2D>("sky");
            Roadinst.Nest = Content.Load<Texture2D>("Nest");
            Roadinst.Track = Content.Load<Texture2D>("track");
            Roadinst.Ocean1 = Content.Load<Texture2D>("Ocean");
            Roadinst.Ocean2 = Content.Load<Texture2D>("Ocean2");
            Roadinst.SandCliff = Content.Load<Texture2D>("SandCliff1");
            Roadinst.SandCliff2 = Content.Load<Texture2D>("SandCliff2");
            // These lines reassign the three frames loaded earlier, this time with matching names
            // (Frame2 from Frame2, Frame3 from Frame3). Because they run later, they decide the
            // values that remain.
            Menuinst.Frame1 = Content.Load<Texture2D>("Frame1");
            Menuinst.Frame2 = Content.Load<Texture2D>("Frame2");
            Menuinst.Frame3 = Content.Load<Texture2D>("Frame3");
    
            // Block and Desert2 are assigned again with the same asset names as before. Since
            // loads are cached by name, each field still holds the object it already had.
            Roadinst.Block = Content.Load<Texture2D>("Block");
            Roadinst.Desert2 = Content.Load<Texture2D>("sky");
			Roadinst.SpaceCloud = Content.Load<Texture2D>("SpaceCloud");
			Roadinst.CloudTexture = Content.Load<Texture2D>("cloud");
			Roadinst.CloudElec = Content.Load<Texture2D>("CloudElec");
            Menuinst.Cloud = Content.Load<Texture2D>("cloud");
            Roadinst.Desert1 = Content.Load<Texture2D>("Sea");
            Roadinst.Desert3 = Content.Load<Texture2D>("city");
            Roadinst.Desert4 = Content.Load<Texture2D>("lights");
            Roadinst.Desert5 = Content.Load<Texture2D>("moon");
            Roadinst.Side1 = Content.Load<Texture2D>("BackGround1");
            Roadinst.Side2 = Content.Load<Texture2D>("BackGround2");
            // Menu and road share the same BackGround1 and BackGround2 objects. Any change made to
            // one texture's pixel data shows up in both places.
            Menuinst.Side1 = Content.Load<Texture2D>("BackGround1");
            Menuinst.Side2 = Content.Load<Texture2D>("BackGround2");
            // LeftDoor and RightDoor are assigned again from door1 and door2, which yields the
            // same cached objects as the earlier assignment.
            Menuinst.LeftDoor = Content.Load<Texture2D>("door1");
            Menuinst.RightDoor = Content.Load<Texture2D>("door2");
            // Rivalinst gets the boss, bullet, enemy and scenery textures. Several of them, such
            // as Geisha, Hornet, Ninja, bird and Astroid, are the same assets used for the
            // Menuinst ship previews.
            Rivalinst.BigBoss = Content.Load<Texture2D>("BigBoss");
            Rivalinst.Level1Boss = Content.Load<Texture2D>("Level1Boss");
           Rivalinst.Level2Boss = Content.Load<Texture2D>("Level2Boss");
           Rivalinst.Level3Boss = Content.Load<Texture2D>("Level3Boss");
           Rivalinst.Level4Boss2 = Content.Load<Texture2D>("Level4Boss2");
           Rivalinst.Level4Boss = Content.Load<Texture2D>("Level4Boss");
           Rivalinst.Level6Boss = Content.Load<Texture2D>("Level6Boss");
            Rivalinst.bullet2 = Content.Load<Texture2D>("Bullet2");
            Rivalinst.bullet8 = Content.Load<Texture2D>("Bullet8");
            Rivalinst.BigGuy2 = Content.Load<Texture2D>("bigGuy2");
            Rivalinst.BigGuy3 = Content.Load<Texture2D>("bigGuy3");
            Rivalinst.BigGuy4 = Content.Load<Texture2D>("bigGuy4");
            Rivalinst.BigGuy5 = Content.Load<Texture2D>("bigGuy5");
            Rivalinst.SnakeTile = Content.Load<Texture2D>("SnakeTile");
            Rivalinst.SnakeHead = Content.Load<Texture2D>("SnakeHead");
            Rivalinst.SnakeTile2 = Content.Load<Texture2D>("SnakeTile2");
            Rivalinst.SnakeHead2 = Content.Load<Texture2D>("SnakeHead2");
            Rivalinst.FloatHead = Content.Load<Texture2D>("FloatHead");
            Rivalinst.EyeLeft = Content.Load<Texture2D>("EyeLeft");
            Rivalinst.EyeRight = Content.Load<Texture2D>("EyeRight");
            Rivalinst.ThingLeft = Content.Load<Texture2D>("ThingLeft");
            Rivalinst.ThingRight = Content.Load<Texture2D>("ThingRight");
            Rivalinst.AstSpin = Content.Load<Texture2D>("AstSpin");
            Rivalinst.Warning = Content.Load<Texture2D>("Warning");
            Rivalinst.Warning2Tex = Content.Load<Texture2D>("Warning2");
            // Bullet field names and asset names diverge: BulletPat1Texture is Bullet,
            // BulletOverlay is Bullet3 and Bullet3 is BulletX3. Match by asset string when
            // replacing a bullet image.
            Rivalinst.BulletPat1Texture = Content.Load<Texture2D>("Bullet");
            Rivalinst.bullet7 = Content.Load<Texture2D>("Bullet7");
            Rivalinst.Bullet6 = Content.Load<Texture2D>("Bullet6");
            Rivalinst.BulletOverlay = Content.Load<Texture2D>("Bullet3");
            Rivalinst.Bullet4 = Content.Load<Texture2D>("Bullet4");
            Rivalinst.Torso = Content.Load<Texture2D>("Torso");
            Rivalinst.Bullet3 = Content.Load<Texture2D>("BulletX3");
            Rivalinst.GeishaTexture = Content.Load<Texture2D>("Geisha");
            // Geisha5 takes the Geisha2 asset, while GeishaTexture shares the Geisha asset with
            // Menuinst.Ship1.
            Rivalinst.Geisha5 = Content.Load<Texture2D>("Geisha2");
            Rivalinst.GeishaCrab = Content.Load<Texture2D>("GeishaCrab");
            Rivalinst.GeishaWasp = Content.Load<Texture2D>("GeishaWasp");
            Rivalinst.Hornet = Content.Load<Texture2D>("Hornet");
            Rivalinst.Hornet2 = Content.Load<Texture2D>("Hornet2");
            Rivalinst.Ninja = Content.Load<Texture2D>("Ninja");
            Rivalinst.Ninja2Tex = Content.Load<Texture2D>("Ninja2");
            Rivalinst.Ninja3Tex = Content.Load<Texture2D>("Ninja3");
            Rivalinst.GeishaCrab2 = Content.Load<Texture2D>("GeishaCrab2");
            Rivalinst.Bird = Content.Load<Texture2D>("bird");
            Rivalinst.Bird2 = Content.Load<Texture2D>("bird2");
            Rivalinst.Bird3 = Content.Load<Texture2D>("bird3");
            Rivalinst.Bird4 = Content.Load<Texture2D>("bird4");
            Rivalinst.Bird7 = Content.Load<Texture2D>("bird7");
            Rivalinst.AstroidTex = Content.Load<Texture2D>("Astroid");
            Rivalinst.Buildings1 = Content.Load<Texture2D>("Buildings1");
            Rivalinst.Buildings2 = Content.Load<Texture2D>("Buildings2");
            Rivalinst.Buildings3 = Content.Load<Texture2D>("Buildings3");
            Rivalinst.BeachBuildings1 = Content.Load<Texture2D>("BeachBuilding1");
            Rivalinst.BeachBuildings2 = Content.Load<Texture2D>("BeachBuilding2");
            Rivalinst.BeachBuildings3 = Content.Load<Texture2D>("BeachBuilding3");
            Rivalinst.Tank = Content.Load<Texture2D>("tank");
            // This second run reassigns the Menuinst ship and tutorial textures using the same
            // asset names, so the cached values are unchanged. LeftKey and RightKey are set only
            // here.
            Menuinst.Ship1 = Content.Load<Texture2D>("Geisha");
            Menuinst.Ship2 = Content.Load<Texture2D>("Hornet");
            Menuinst.Ship3 = Content.Load<Texture2D>("Ninja");
            Menuinst.Ship4 = Content.Load<Texture2D>("bird");
            Menuinst.Ship6 = Content.Load<Texture2D>("Astroid");
            Menuinst.Tut1 = Content.Load<Texture2D>("tut1");
            Menuinst.Tut2 = Content.Load<Texture2D>("tut2");
            Menuinst.Tut3 = Content.Load<Texture2D>("tut3");
            Menuinst.Tut4 = Content.Load<Texture2D>("tut4");
            Menuinst.Tut5 = Content.Load<Texture2D>("tut5");
            Menuinst.Tut6 = Content.Load<Texture2D>("tut6");
            Menuinst.Tut7 = Content.Load<Texture2D>("tut7");
            Menuinst.Left = Content.Load<Texture2D>("LeftButton");
            Menuinst.Right = Content.Load<Texture2D>("RightButton");
            Menuinst.LeftKey = Content.Load<Texture2D>("LeftButtonKey");
            Menuinst.RightKey = Content.Load<Texture2D>("RightButtonKey");
            // Rivalinst.Exlpo and Game1's ExplosionText share the explo texture.
            Rivalinst.Exlpo = Content.Load<Texture2D> ("explo");
            ExplosionText = Content.Load<Texture2D>("explo");
            Oncominginst.BombTex = Content.Load<Texture2D>("bomb");
            // Textinst receives the game-over image and four fonts. MathFont comes from
            // SpriteFont6, a different asset from the button font.
            Textinst.GameOver = Content.Load<Texture2D>("Gameover");
            Textinst.MathFont = Content.Load<SpriteFont>("SpriteFont6");
            Textinst.Font1 = Content.Load<SpriteFont>("Ariel");
            Textinst.Font2 = Content.Load<SpriteFont>("MenuFont");
            Textinst.Font3 = Content.Load<SpriteFont>("TimerFont");

            // Textinst and Menuinst both load Ariel and MenuFont, so Font1 and Font2 are the same
            // SpriteFont objects on each. Their Font3 fields differ: TimerFont on Textinst and
            // MusicFont on Menuinst.
            Menuinst.Font1 = Content.Load<SpriteFont>("Ariel");
            Menuinst.Font2 = Content.Load<SpriteFont>("MenuFont");
            Menuinst.Font3 = Content.Load<SpriteFont>("MusicFont");
            Menuinst.Font4 = Content.Load<SpriteFont>("SpriteFont5");
            Menuinst.MenuTexture = Content.Load<Texture2D>("MainBack");
            Menuinst.Header = Content.Load<Texture2D>("Header");
            Menuinst.ArcadeTex = Content.Load<Texture2D>("Arcade");
            Menuinst.ArrangeTex = Content.Load<Texture2D> ("Arrange");
            Menuinst.Arrange2Tex = Content.Load<Texture2D> ("Arrange 2");
            Menuinst.High = Content.Load<Texture2D>("High");
            Menuinst.ExitTex = Content.Load<Texture2D>("Exit");
            // MusicBackTex is another user of the shared Block texture.
            Menuinst.MusicBackTex = Content.Load<Texture2D>("Block");
            Oncominginst.Centre = Content.Load<Texture2D>("Center");
            Menuinst.Lock = Content.Load<Texture2D>("Lock");
            Menuinst.Trophy = Content.Load<Texture2D>("trophy");
            Menuinst.Logo = Content.Load<Texture2D>("Logo");
            // PowerUpInst receives the medal, extra-life and pickup textures. PowerUpTexture comes
            // from the Dollor asset.
            PowerUpInst.Gold = Content.Load<Texture2D>("Gold");
            PowerUpInst.Silver = Content.Load<Texture2D>("Silver");
            PowerUpInst.Bronze = Content.Load<Texture2D>("Bronze");
            PowerUpInst.LifeUp = Content.Load<Texture2D>("1Up");
            PowerUpInst.PowerUpTexture = Content.Load<Texture2D>("Dollor");
            PowerUpInst.LetterFont = Content.Load<SpriteFont>("SpriteFont5");
            // Unlock is the last asset loaded; after it, only saved data remains to be read.
            Unlock = Content.Load<Texture2D>("unlock");
            // The SaveGameInst calls run last, after every content field above has been assigned.
            // They come in sets of four: Load to Load4, TempusLoad to TempusLoad4 and Trophy1Load
            // to Trophy4Load. A new slot's call belongs in the matching set.
            SaveGameInst.Load();
            SaveGameInst.Load2();
            SaveGameInst.Load3();
            SaveGameInst.Load4();
            SaveGameInst.TempusLoad();
            SaveGameInst.TempusLoad2();
            SaveGameInst.TempusLoad3();
            SaveGameInst.TempusLoad4();
            SaveGameInst.Trophy1Load();
            SaveGameInst.Trophy2Load();
            SaveGameInst.Trophy3Load();
            SaveGameInst.Trophy4Load();
            // OfflineRecLoad runs after all twelve numbered loads and is the final step of the
            // method.
            SaveGameInst.OfflineRecLoad();
        }
	}
}
