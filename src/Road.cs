/*
 * Draws a vertically scrolling backdrop whose texture, tint, edge overlays and cloud layer change
 * as a position counter advances. Each Draw call builds rectangles from scroll values, draws two
 * stacked copies of the selected backdrop, then calls BackgroundScript. BackgroundScript advances
 * CurretPositionTick inside the window that Level allows, and the tick's value decides texture
 * switches, cloud alpha fades and overlay moves. CloudDraw reuses the cloud rectangles from the
 * latest Draw. Draw, CloudDraw and DrawSides each open and close their own batch, and Fade sets
 * the RoadColor alpha that every backdrop is drawn with.
 */
namespace SuperKillerHornet;

  using Microsoft.Xna.Framework;
  using Microsoft.Xna.Framework.Graphics;
  
  public class Road
  {
    public Texture2D AlienCliff;

    /// <summary>
    /// Pixels per Draw call that both cloud rectangles move down; a value that divides 800 makes
    /// each copy land exactly on 800 before it wraps.
    /// </summary>
    public int CloudSpeed = 10;

    public Texture2D AlienShip;

    public Texture2D Space;

    /// <summary>
    /// Per-call downward speed of the edge overlays; AlienCliff moves at twice this.
    /// </summary>
    public float CliffSpeed = 7f;

    public float WarpSpeed;

    public Texture2D Warp;

    public Texture2D Forest;

    public Texture2D SandCliff;

    public Texture2D SandCliff2;

    public bool OverLaySwitch;

    public Texture2D Track;

    /// <summary>
    /// Set to y = -1100 between ticks 4800 and 4890, then drawn without moving from 5000 to 6000.
    /// </summary>
    public Vector2 TrackRec = new Vector2(0f, -100f);

    public Texture2D Launch;

    /// <summary>
    /// Draw moves it down by LaunchSpeed each call, and CloudDraw draws it above the clouds.
    /// </summary>
    public Rectangle Launchrec = new Rectangle(20, -2220, 600, 2700);

    /// <summary>
    /// Counts Draw calls between increments of LaunchSpeed.
    /// </summary>
    public int Launchspeedtick;

    public int LaunchSpeed;

    /// <summary>
    /// Chooses which CurretPositionTick window BackgroundScript may advance through; outside that
    /// window the tick holds still.
    /// </summary>
    public int Level = 1;

    public Texture2D Edges1;

    public Texture2D Edges2;

    public Texture2D ForestEdges1;

    public Texture2D ForestEdges2;

    public Vector2 Cliffrec = new Vector2(50f, -2100f);

    /// <summary>
    /// Position of the AlienCliff overlay; reset to y = -3000 in two tick windows and moved between
    /// ticks 12900 and 14000.
    /// </summary>
    public Vector2 Cliffrec2 = new Vector2(50f, -2700f);

    public Texture2D videoTexture;

    public Texture2D CLiff;

    public Texture2D CLiff2;

    public Texture2D Nest;

    public int CarSpeed = 3;

    public Texture2D Desert2;

    public Texture2D Desert1;

    public Texture2D Desert5;

    public Texture2D Desert3;

    public Texture2D Ocean1;

    public Texture2D Ocean2;

    public Texture2D RockTexture;

    public Texture2D Desert4;

    public Texture2D Block;

    public Texture2D CloudTexture;

    public Texture2D CloudElec;

    public Texture2D SpaceCloud;

    public Texture2D Side1;

    public Texture2D Side2;

    public Rectangle LeftSide;

    public Rectangle RightSide;

    public Vector2 BackGround;

    public Vector2 BackGround2;

    /// <summary>
    /// BackGround3 and BackGround4 start 800 apart, so the two edge textures stack into one strip
    /// that BackgroundScript moves and wraps.
    /// </summary>
    public Vector2 BackGround3 = new Vector2(0f, -1600f);

    public Vector2 BackGround4 = new Vector2(0f, -800f);

    public Rectangle Cloud;

    public Rectangle Cloud2;

    public int tick;

    /// <summary>
    /// Scroll2 starts 800 below Scroll, so the two backdrop copies together cover a 1600-pixel
    /// span.
    /// </summary>
    public float Scroll;

    public Rectangle CentreLine;

    public int CloudScroll;

    /// <summary>
    /// Grows by 0.5 per Draw call, so it passes 1510 after 3021 calls from zero, then resets and
    /// sets FadeToggle again.
    /// </summary>
    public float BackGroundTime;

    /// <summary>
    /// Filled once by settings with 0, 100, …, 600.
    /// </summary>
    public int[] CentreAdd = new int[7];

    /// <summary>
    /// While true, the next Draw runs settings first, and settings clears it.
    /// </summary>
    public bool Switch = true;

    /// <summary>
    /// Draw overwrites the RGB for backdrops 0–7 but never the alpha, which Fade controls.
    /// </summary>
    public Color RoadColor = new Color(170, 0, 70, 255);

    public float Scroll2 = 800f;

    public int CloudScroll2 = 800;

    /// <summary>
    /// Values 0–10 pick the backdrop texture in Draw; any other value draws no backdrop.
    /// </summary>
    public int BackGroundSelect;

    public float BackGroundSpeed = 1.8f;

    public bool ShowClouds;

    /// <summary>
    /// Clock for BackgroundScript and CloudDraw; every overlay, fade and texture switch is keyed to
    /// its value.
    /// </summary>
    public float CurretPositionTick;

    public bool FadeToggle = true;

    /// <summary>
    /// BackgroundScript and CloudDraw step its alpha by 1 per call inside fixed tick windows.
    /// </summary>
    public Color CloudColor = new Color(255, 255, 255, 255);

    public bool trophy2Unlock;

    /// <summary>
    /// Width of both cloud rectangles built in Draw.
    /// </summary>
    public int CloudWidth = 800;

    public int CloudHeight = 800;

    /// <summary>
    /// Positions are captured before the scroll values advance, so each call draws at the previous
    /// step's position.
    /// </summary>
    public void Draw(SpriteBatch RoadBatch)
    {
        if (Switch)
        {
            // One-time setup that fills CentreAdd.
            settings();
        }
        BackGroundTime += 0.5f;
        // LeftSide spans the whole 640x480 area; DrawSides draws over it.
        LeftSide = new Rectangle(0, 0, 640, 480);
        RightSide = new Rectangle(590, 0, 50, 480);
        BackGround = new Vector2(0f, Scroll);
        BackGround2 = new Vector2(0f, Scroll2);
        Cloud = new Rectangle(0, CloudScroll, CloudWidth, 800);
        Cloud2 = new Rectangle(0, CloudScroll2, CloudWidth, 800);
        RoadBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
        Scroll += BackGroundSpeed;
        Scroll2 += BackGroundSpeed;
        // Each case replaces only RGB, so Fade's current alpha still applies; cases 8–10 keep
        // RoadColor as is, which is the grey that BackgroundScript sets at tick 9260.
        if (BackGroundSelect == 0)
        {
            RoadColor.R = 180;
            RoadColor.G = 180;
            RoadColor.B = 180;
            RoadBatch.Draw(Desert1, BackGround, RoadColor);
            RoadBatch.Draw(Desert1, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 1)
        {
            RoadColor.R = 50;
            RoadColor.G = 50;
            RoadColor.B = 100;
            RoadBatch.Draw(Desert2, BackGround, RoadColor);
            RoadBatch.Draw(Desert2, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 2)
        {
            RoadColor.R = 100;
            RoadColor.G = 0;
            RoadColor.B = 100;
            RoadBatch.Draw(Desert3, BackGround, RoadColor);
            RoadBatch.Draw(Desert3, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 3)
        {
            RoadColor.R = 100;
            RoadColor.G = 100;
            RoadColor.B = 100;
            RoadBatch.Draw(Desert4, BackGround, RoadColor);
            RoadBatch.Draw(Desert4, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 4)
        {
            RoadColor.R = 50;
            RoadColor.G = 10;
            RoadColor.B = 150;
            RoadBatch.Draw(Desert5, BackGround, RoadColor);
            RoadBatch.Draw(Desert5, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 5)
        {
            RoadColor.R = 100;
            RoadColor.G = 100;
            RoadColor.B = 100;
            RoadBatch.Draw(Ocean1, BackGround, RoadColor);
            RoadBatch.Draw(Ocean1, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 6)
        {
            RoadColor.R = 100;
            RoadColor.G = 100;
            RoadColor.B = 100;
            RoadBatch.Draw(Ocean2, BackGround, RoadColor);
            RoadBatch.Draw(Ocean2, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 7)
        {
            RoadColor.R = 100;
            RoadColor.G = 100;
            RoadColor.B = 100;
            RoadBatch.Draw(Forest, BackGround, RoadColor);
            RoadBatch.Draw(Forest, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 8)
        {
            RoadBatch.Draw(Space, BackGround, RoadColor);
            RoadBatch.Draw(Space, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 9)
        {
            RoadBatch.Draw(AlienShip, BackGround, RoadColor);
            RoadBatch.Draw(AlienShip, BackGround2, RoadColor);
        }
        if (BackGroundSelect == 10)
        {
            RoadBatch.Draw(Nest, BackGround, RoadColor);
            RoadBatch.Draw(Nest, BackGround2, RoadColor);
        }
        // Sets FadeToggle again every 3021 calls so Fade starts another dip.
        if (BackGroundTime > 1510f)
        {
            BackGroundTime = 0f;
            FadeToggle = true;
        }
        // A copy that reaches 800 jumps back 1600 to sit above the other copy; for example, a copy
        // drawn at 799.2 advances to 801.0 and is drawn at -800 on the next call.
        if (Scroll >= 800f)
        {
            Scroll = -800f;
        }
        if (Scroll2 >= 800f)
        {
            Scroll2 = -800f;
        }
        // Clouds wrap before they advance, so CloudScroll2, which starts at 800, becomes -800 and
        // then -790 on the first call.
        if (CloudScroll >= 800)
        {
            CloudScroll = -800;
        }
        if (CloudScroll2 >= 800)
        {
            CloudScroll2 = -800;
        }
        // Runs inside the open batch so the overlays draw over the backdrop.
        BackgroundScript(RoadBatch);
        CloudScroll += CloudSpeed;
        CloudScroll2 += CloudSpeed;

        // LaunchSpeed first rises on the 22nd call and then every 21 calls, so the sprite speeds
        // up steadily.
        Launchrec.Y += LaunchSpeed;
        if (Launchspeedtick > 20)
        {
            LaunchSpeed += 1;
            Launchspeedtick = 0;
        }
        Launchspeedtick++;
        if (BackGroundTime > 250f && CurretPositionTick > 250f)
        {
            // Nothing in this class clears ShowClouds once it is set.
            ShowClouds = true;
        }
        RoadBatch.End();
    }

    /// <summary>
    /// Every range check below acts on each call whose tick falls inside it, so a window such as
    /// 5000–5010 repeats its action about ten times at one tick per call.
    /// </summary>
    private void BackgroundScript(SpriteBatch RoadBatch)
    {
        // Edge overlays wrap only below 1800 and above 6500; between those ticks they keep moving
        // without wrapping and scroll off.
        if (CurretPositionTick < 1800f)
        {
            if (BackGround3.Y >= 800f)
            {
                BackGround3.Y = -800f;
            }
            if (BackGround4.Y >= 800f)
            {
                BackGround4.Y = -800f;
            }
        }
        if (CurretPositionTick > 6500f)
        {
            if (BackGround3.Y >= 800f)
            {
                BackGround3.Y = -800f;
            }
            if (BackGround4.Y >= 800f)
            {
                BackGround4.Y = -800f;
            }
        }
        // Level 1 steps 0.5 per call, so reaching 3500 takes 7000 calls; the other levels step 1,
        // and only once the tick already sits at their window's start.
        if (Level == 1 && CurretPositionTick < 3500f)
        {
            CurretPositionTick += 0.5f;
        }
        if (Level == 2 && CurretPositionTick >= 3800f && CurretPositionTick < 7800f)
        {
            CurretPositionTick++;
        }
        if (Level == 3 && CurretPositionTick >= 8255f && CurretPositionTick < 9200f)
        {
            CurretPositionTick++;
        }
        if (Level == 4 && CurretPositionTick >= 9260f && CurretPositionTick < 9800f)
        {
            CurretPositionTick++;
        }
        if (Level == 5 && CurretPositionTick >= 10500f && CurretPositionTick < 12600f)
        {
            CurretPositionTick++;
        }
        if (Level == 6 && CurretPositionTick >= 50000f && CurretPositionTick < 60000f)
        {
            CurretPositionTick++;
        }
        // Clouds stay opaque orange until tick 550.
        if (CurretPositionTick < 550f)
        {
            CloudColor.A = 255;
            CloudColor.R =  164;
            CloudColor.G =  50;
            CloudColor.B =  0;
        }
        // Holds Cliffrec2 at -3000 on each call in the window, ready for a later pass.
        if (CurretPositionTick >= 5000f && CurretPositionTick < 5010f)
        {
            Cliffrec2.Y = -3000f;
        }
        if (CurretPositionTick >= 10000f && CurretPositionTick < 10010f)
        {
            Cliffrec2.Y = -3000f;
        }
        if (CurretPositionTick >= 12900f && CurretPositionTick < 14000f)
        {
            RoadBatch.Draw(AlienCliff, Cliffrec2, new Color(150, 150, 150, 255));
            Cliffrec2.Y += CliffSpeed * 2.0f;
        }
        if (CurretPositionTick > 4000f && CurretPositionTick < 4010f)
        {
            Cliffrec.Y = -3000f;
        }
        if (CurretPositionTick > 4800f && CurretPositionTick < 4890f)
        {
            TrackRec.Y = -1100f;
        }
        if (CurretPositionTick >= 5000f && CurretPositionTick < 6000f)
        {
            RoadBatch.Draw(Track, TrackRec, new Color(150, 150, 150, 255));
        }
        // Alpha drops from 255 to 70 in 185 calls, about tick 642.5 at level 1's half step.
        if (CurretPositionTick >= 550f && CloudColor.A > 70 && CurretPositionTick < 1000f)
        {
            CloudColor.A -= 1;
        }
        if (CurretPositionTick > 1500f && CurretPositionTick < 2500f)
        {
            RoadBatch.Draw(Edges1, BackGround3, new Color(150, 150, 150, 255));
            RoadBatch.Draw(Edges2, BackGround4, new Color(150, 150, 150, 255));
            BackGround3.Y += CliffSpeed;
            BackGround4.Y += CliffSpeed;
        }
        // Places the pair 800 apart again for the forest edges, which start at 6855 and keep
        // wrapping because the tick is above 6500.
        if (CurretPositionTick > 6000f && CurretPositionTick < 6005f)
        {
            BackGround3 = new Vector2(0f, -805f);
            BackGround4 = new Vector2(0f, -5f);
        }
        if (CurretPositionTick > 6855f && CurretPositionTick < 9260f)
        {
            RoadBatch.Draw(ForestEdges1, BackGround3, new Color(150, 150, 150, 255));
            RoadBatch.Draw(ForestEdges2, BackGround4, new Color(150, 150, 150, 255));
            BackGround3.Y += CliffSpeed;
            BackGround4.Y += CliffSpeed;
        }
        if (CurretPositionTick > 2800f && CurretPositionTick < 2850f)
        {
            BackGroundSelect = 3;
        }
        if (CurretPositionTick > 3000f && CloudColor.A < 255 && CurretPositionTick < 3050f)
        {
            CloudColor.A += 1;
        }
        // When alpha reaches 1 the RGB becomes grey, and the next call takes alpha to 0, so this
        // fade ends grey and transparent.
        if (CurretPositionTick > 3100f && CloudColor.A > 0 && CurretPositionTick < 3500f)
        {
            CloudColor.A -= 1;
            if (CloudColor.A == 1)
            {
                CloudColor =  new Color(150, 150, 150, 1);
            }
        }
        if (CurretPositionTick > 3500f && CloudColor.A < 244 && CurretPositionTick < 3800f)
        {
            CloudColor.A += 1;
        }
        if (CurretPositionTick > 3800f && CurretPositionTick < 3810f)
        {
            BackGroundSelect = 5;
        }
        if (CurretPositionTick > 4100f && CloudColor.A > 40 && CurretPositionTick < 4500f)
        {
            CloudColor.A -= 1;
        }
        if (CurretPositionTick > 6500f && CloudColor.A < 255 && CurretPositionTick < 6855f)
        {
            CloudColor.A += 1;
        }
        if (CurretPositionTick > 6855f && CloudColor.A > 100 && CurretPositionTick < 8000f)
        {
            CloudColor.A -= 1;
        }
        if (CurretPositionTick > 8000f && CloudColor.A < 255 && CurretPositionTick < 8255f)
        {
            CloudColor.A += 1;
        }
        if (CurretPositionTick > 8255f && CurretPositionTick < 8260f)
        {
            BackGroundSelect = 7;
        }
        if (CurretPositionTick > 9000f && CloudColor.A > 40 && CurretPositionTick < 9260f)
        {
            CloudColor.A -= 1;
        }
        // The new RoadColor also sets alpha to 255, which overrides any level Fade had reached.
        if (CurretPositionTick > 9260f && CurretPositionTick < 9270f)
        {
            BackGroundSelect = 8;
            RoadColor =  new Color(150, 150, 150, 255);
        }
        if (CurretPositionTick > 9265f && CloudColor.A > 0 && CurretPositionTick < 9600f)
        {
            CloudColor.A -= 1;
            Cliffrec.Y = -2800f;
        }
        if (CurretPositionTick > 9700f && CurretPositionTick < 10500f && CloudColor.A < 255)
        {
            CloudColor.A += 1;
        }
        if (CurretPositionTick > 10500f && CloudColor.A > 0 && CurretPositionTick < 11500f)
        {
            BackGroundSelect = 9;
        }
        if (CurretPositionTick > 50000f && CloudColor.A > 0 && CurretPositionTick < 60000f)
        {
            BackGroundSelect = 10;
        }
    }

    /// <summary>
    /// Uses the Cloud and Cloud2 rectangles from the latest Draw; the launch sprite is drawn last
    /// so it sits above the clouds.
    /// </summary>
    public void CloudDraw(SpriteBatch RoadBatch)
    {
        RoadBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
        if (CurretPositionTick < 9700f)
        {
            RoadBatch.Draw(CloudTexture, Cloud, CloudColor);
            RoadBatch.Draw(CloudTexture, Cloud2, CloudColor);
        }
        if (CurretPositionTick > 9700f && CurretPositionTick < 50000f)
        {
            RoadBatch.Draw(SpaceCloud, Cloud, CloudColor);
            RoadBatch.Draw(SpaceCloud, Cloud2, CloudColor);
        }
        // The orange tint is written on each call here; alpha falls by 1 per call after tick 52000
        // and stops at 25.
        if (CurretPositionTick > 50000f)
        {
            CloudColor.R =  164;
            CloudColor.G =  50;
            CloudColor.B =  0;
            RoadBatch.Draw(CloudElec, Cloud, CloudColor);
            RoadBatch.Draw(CloudElec, Cloud2, CloudColor);
            if (CurretPositionTick > 52000f && CloudColor.A > 25)
            {
                CloudColor.A -= 1;
            }
        }
        RoadBatch.Draw(Launch, Launchrec, Color.White);
        RoadBatch.End();
    }

    /// <summary>
    /// Fade steps the backdrop alpha down to 0 and then back up to 255, where it stays until
    /// FadeToggle is set again. BackGroundSelect goes up by one on any call that leaves alpha at 1,
    /// which happens once on the way down and once on the way up.
    /// </summary>
    public void Fade()
    {
        if (FadeToggle)
        {
            RoadColor.A -= 1;
            // When alpha reaches 0, FadeToggle flips, and the next block lifts alpha back to 1
            // within the same call.
            if (RoadColor.A < 1)
            {
                FadeToggle = false;
            }
        }
        if (!FadeToggle && RoadColor.A < 255)
        {
            RoadColor.A += 1;
        }
        // Example starting at 2: one call gives 1 and an increment; the next call gives 0, flips
        // FadeToggle, returns to 1 and increments again; later calls climb to 255.
        if (RoadColor.A == 1)
        {
            BackGroundSelect++;
        }
    }

    /// <summary>
    /// Writes i × 100 into CentreAdd for i from 0 to 6, then clears Switch so Draw runs this only
    /// once.
    /// </summary>
    public void settings()
    {
        int i = 0;
        int num = 0;
        do
        {
            CentreAdd[i] = num;
            i++;
            num += 100;
        }
        while (i < 7);
        Switch = false;
    }

    /// <summary>
    /// Draws with default batch settings, showing Side2 instead of Side1 when OverLaySwitch is set;
    /// LeftSide is an empty rectangle until the first Draw sets it.
    /// </summary>
    public void DrawSides(SpriteBatch spritebatch)
    {
        spritebatch.Begin();
        if (!OverLaySwitch)
        {
            spritebatch.Draw(Side1, LeftSide, Color.White);
        }
        else
        {
            spritebatch.Draw(Side2, LeftSide, Color.White);
        }
        spritebatch.End();
    }
}
