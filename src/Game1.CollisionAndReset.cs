/*
 * Detects contact between the player rectangles (Oncomingrec and, in duel play, Oncomingrec2) and
 * enemies, runs the hit and respawn sequence, and rebuilds game state after a game over.
 * InitialCollisionDetection only ever raises CollisionDetect. While that flag is set,
 * CollisionMethod either spends a bomb or plays the player explosion until ColorTick reaches 50,
 * then hands over by raising CollisionDetect2. Collision2Method counts more ticks, applies the
 * life, multiplier and bomb changes, and clears both flags. GameOverScreen stops the rivals and
 * records a high score, then calls GameReset once Textinst.Reload is set; MathReset is shared by
 * all of these paths.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace SuperKillerHornet;

public partial class Game1 : Game
{
    /// <summary>
    /// Sets CollisionDetect to true if any enemy rectangle touches a player rectangle, and never
    /// sets it back to false; clearing it is left to CollisionMethod, Collision2Method and
    /// GameReset. The hornet loop starts at the coltick passed in, while every later loop starts at
    /// 0. Because the last loop always runs from 0 to 97, the returned value is always 98. Every
    /// loop is a do-while, so index 0 of each array is read even when HornetAmount or BirdAmount is
    /// 0.
    /// </summary>
    private int InitialCollisionDetection(int coltick)
    {
        do
        {
            if (Rivalinst.HornetRec[coltick].Intersects(Oncominginst.Oncomingrec) || Rivalinst.HornetRec[coltick].Intersects(Oncominginst.Oncomingrec2))
            {
                CollisionDetect = true;
            }
            coltick++;
        }
        while (coltick < Rivalinst.HornetAmount);
        coltick = 0;
        do
        {
            if (Rivalinst.BirdRec[coltick].Intersects(Oncominginst.Oncomingrec) || Rivalinst.BirdRec[coltick].Intersects(Oncominginst.Oncomingrec2))
            {
                CollisionDetect = true;
            }
            coltick++;
        }
        while (coltick < Rivalinst.BirdAmount);
        coltick = 0;
        if (Rivalinst.NinjaRec.Intersects(Oncominginst.Oncomingrec) || Rivalinst.NinjaRec.Intersects(Oncominginst.Oncomingrec) || Rivalinst.NinjaRec.Intersects(Oncominginst.Oncomingrec2))
        {
            CollisionDetect = true;
        }
        // The first two boss rectangles only count once their colour alpha is above 254, that is
        // fully opaque at 255, so a boss that is still fading in cannot hit the player. BossRec3
        // has no such alpha gate.
        if (Rivalinst.BossRec.Intersects(Oncominginst.Oncomingrec) && Rivalinst.BossColor.A > 254)
        {
            CollisionDetect = true;
        }
        if (Rivalinst.BossRec2.Intersects(Oncominginst.Oncomingrec) && Rivalinst.BossColor2.A > 254)
        {
            CollisionDetect = true;
        }
        if (Rivalinst.BossRec3.Intersects(Oncominginst.Oncomingrec))
        {
            CollisionDetect = true;
        }
        if (Rivalinst.BossRec.Intersects(Oncominginst.Oncomingrec2) && Rivalinst.BossColor.A > 254)
        {
            CollisionDetect = true;
        }
        if (Rivalinst.BossRec2.Intersects(Oncominginst.Oncomingrec2) && Rivalinst.BossColor2.A > 254)
        {
            CollisionDetect = true;
        }
        if (Rivalinst.BossRec3.Intersects(Oncominginst.Oncomingrec2))
        {
            CollisionDetect = true;
        }
        if (Rivalinst.GeishaRec.Intersects(Oncominginst.Oncomingrec2) || Rivalinst.Geisha2Rec.Intersects(Oncominginst.Oncomingrec2) || Rivalinst.GeishaRec.Intersects(Oncominginst.Oncomingrec) || Rivalinst.Geisha2Rec.Intersects(Oncominginst.Oncomingrec))
        {
            // When GeishaMode is 4, contact with either geisha is ignored.
            if (Rivalinst.GeishaMode != 4)
            {
                CollisionDetect = true;
            }
        }
        // The pattern arrays are read at indices 0 to 97, so each must hold at least 98 entries.
        // BigGuy1Pattern and Boss1Pattern are tested only against Oncomingrec.
        do
        {
            if (Oncominginst.Oncomingrec.Intersects(Rivalinst.Rivalrec[coltick]) || Oncominginst.Oncomingrec2.Intersects(Rivalinst.Rivalrec[coltick]) || Oncominginst.Oncomingrec.Intersects(Rivalinst.Pattern2Rec[coltick]) || Oncominginst.Oncomingrec2.Intersects(Rivalinst.Pattern2Rec[coltick]) || Oncominginst.Oncomingrec.Intersects(Rivalinst.Pattern3Rec[coltick]) || Oncominginst.Oncomingrec2.Intersects(Rivalinst.Pattern3Rec[coltick]) || Oncominginst.Oncomingrec.Intersects(Rivalinst.Ninja1Pattern[coltick]) || Oncominginst.Oncomingrec2.Intersects(Rivalinst.Ninja1Pattern[coltick]) || Oncominginst.Oncomingrec.Intersects(Rivalinst.BigGuy1Pattern[coltick]) || Oncominginst.Oncomingrec.Intersects(Rivalinst.Boss1Pattern[coltick]))
            {
                CollisionDetect = true;
            }
            coltick++;
        }
        while (coltick < 98);
        return coltick;
    }

    /// <summary>
    /// This is the second phase of a hit and runs only while CollisionDetect2 is set. HitBool is
    /// set to true on every call, which lets the next hit in CollisionMethod clear the collected
    /// power-up count exactly once.
    /// </summary>
    private void Collision2Method()
    {
        if (CollisionDetect2)
        {
            HitBool = true;
            ImmuneCount = 0;
            TimerTick++;
            // TimerTick counts up from 0, so the respawn below fires on the 11th call, after which
            // TimerTick is reset for the next hit.
            if (TimerTick > 10)
            {
                MathReset();
                // MathReset has just set AnswerTick to 0, so this leaves it at 1.
                AnswerTick++;
                PowerUpInst.PowerUpY = 900;
                // This reduces the score multiplier: 5 drops to 3, while 3 or any lower value
                // drops to 1.
                if (Textinst.IntMuliply > 3)
                {
                    Textinst.IntMuliply = 3;
                }
                else
                {
                    Textinst.IntMuliply = 1;
                }
                CollisionDetect = false;
                Vibe = true;
                TimerTick = 0;
                CollisionDetect2 = false;
                // A life is lost only in GameMode 1, and only while the player holds fewer than 5
                // lives.
                if (GameMode == 1 && Textinst.IntLives < 5)
                {
                    Textinst.IntLives--;
                }
                ExploRecSource.X = 0;
                // The player is given one bomb back per hit, up to a cap of 3, unless lives have
                // gone below zero.
                if (Oncominginst.BombCount < 3 && Textinst.IntLives >= 0)
                {
                    Oncominginst.BombCount++;
                }
                if (GameMode == 2 && Survival)
                {
                    Textinst.IntTimer = 0;
                }
                Rivalinst.ExplosionSource[0].X = 0;
            }
        }
    }

    /// <summary>
    /// This is the first phase of a hit and runs on every call while CollisionDetect is set. If
    /// auto-bomb is on and a bomb is held, it spends the bomb and cancels the hit outright.
    /// Otherwise, unless a bomb is already going off, it plays the explosion each call. It draws
    /// with its own RivalBatch Begin/End pair, so it must not be called while that SpriteBatch is
    /// already begun, because a second Begin throws.
    /// </summary>
    private void CollisionMethod()
    {
        if (!CollisionDetect)
        {
            return;
        }
        if (AutoBombOn && Oncominginst.BombCount > 0)
        {
            BulletReset();
            ActivateBomb = true;
            CollisionDetect = false;
            ShowTextUp[83] = true;
            CollisionDetect = false;
            // Clearing both flags means neither the explosion branch below nor Collision2Method
            // runs for this hit.
            CollisionDetect2 = false;
        }
        else if (!ActivateBomb)
        {
            // The best chain so far is kept in OldChain before the current chain is zeroed.
            if (Chain > OldChain)
            {
                OldChain = Chain;
            }
            Chain = 0;
            MathCount = 0;
            MathReset();
            PowerUpInst.FirstTime = true;
            Vibrate(0.3f, 0.3f);
            // HitBool is true only on the first call after a respawn or a reset. Because it is
            // cleared just after, the collected count is zeroed once per hit and not on every
            // explosion frame.
            if (HitBool)
            {
                PowerUpInst.CollectedNumber = 0;
            }
            HitBool = false;
            LaserVibe = true;
            LevelUp = 0;
            // The explosion sprite steps 64 pixels per frame. Once OldExplosion is reset to 0 it
            // is incremented to 1 straight away, and it must climb past 5 again, so after the
            // first step a new frame is shown on every sixth call.
            if (OldExplosion > 5)
            {
                ExploRecSource.X += 64;
                OldExplosion = 0;
            }
            OldExplosion++;
            RivalBatch.Begin();
            RivalBatch.Draw(ExplosionText, ExploRec, ExploRecSource, Color.SkyBlue);
            if (Oncominginst.Duel)
            {
                RivalBatch.Draw(ExplosionText, ExploRec2, ExploRecSource, Color.Blue);
            }
            RivalBatch.End();
            // AnotherTick is reset here because GameOverScreen uses it as its loop start.
            AnotherTick = 0;
            Rivalinst.ExplosionSource[0].Width = 65;
            Rivalinst.ExplosionSource[0].Height = 80;
            Rivalinst.Explode(RivalBatch, Oncominginst.PlayerRec, 0);
            _ = ColorTick;
            // The explosion lasts until ColorTick reaches 50. Since the counter is reset to 0 and
            // then incremented to 1 in the same call, each later hit triggers after 50 calls. At
            // that point the player is moved back to the start positions and CollisionDetect2
            // starts the respawn phase.
            if (ColorTick == 50)
            {
                Oncominginst.Position = 310;
                // In level 2, or in boss sequence 2, once boss health is below 2000, the second
                // player position is put at 150 instead of 350.
                if ((CurrentLevel == 2 || Rivalinst.BossSequence == 2) && Rivalinst.BossHealth < 2000f)
                {
                    Oncominginst.Position2 = 150;
                }
                else
                {
                    Oncominginst.Position2 = 350;
                }
                Oncominginst.Position3 = 350;
                Oncominginst.Position4 = 400;
                Roadinst.settings();
                Rivalinst.expltick[0] = 0;
                CollisionDetect2 = true;
                ColorTick = 0;
            }
            ColorTick++;
        }
    }

    /// <summary>
    /// Runs at game over. It takes down the building layers, snaps their rectangles back to their
    /// stored vector Y, freezes the rivals and records the score.
    /// </summary>
    public void GameOverScreen()
    {
        Rivalinst.buildingsOn = false;
        Rivalinst.buildingsOn2 = false;
        Rivalinst.Buildings2Rec.Y = (int)Rivalinst.Buildings2Vec.Y;
        Rivalinst.Buildings1Rec.Y = (int)Rivalinst.Buildings1Vec.Y;
        // Every branch below makes the same assignment, so the high score is taken only when
        // GameMode is 1 or 2 and MultiSubMenuTick is between 1 and 3. NewHighScore is still set in
        // any mode.
        if (Textinst.IntScore > Textinst.IntHighScore)
        {
            Textinst.NewHighScore = true;
            if (GameMode == 1)
            {
                if (Menuinst.MultiSubMenuTick == 1)
                {
                    Textinst.IntHighScore = Textinst.IntScore;
                }
                if (Menuinst.MultiSubMenuTick == 2)
                {
                    Textinst.IntHighScore = Textinst.IntScore;
                }
                if (Menuinst.MultiSubMenuTick == 3)
                {
                    Textinst.IntHighScore = Textinst.IntScore;
                }
            }
            if (GameMode == 2)
            {
                if (Menuinst.MultiSubMenuTick == 1)
                {
                    Textinst.IntHighScore = Textinst.IntScore;
                }
                if (Menuinst.MultiSubMenuTick == 2)
                {
                    Textinst.IntHighScore = Textinst.IntScore;
                }
                if (Menuinst.MultiSubMenuTick == 3)
                {
                    Textinst.IntHighScore = Textinst.IntScore;
                }
            }
        }
        // This zeroes speed and angle for indices from AnotherTick up to and including
        // SpriteCount, so those arrays need SpriteCount + 1 entries. CollisionMethod and the reset
        // below keep AnotherTick at 0 for the next pass.
        do
        {
            Rivalinst.RivalSpeed[AnotherTick] = 0;
            Rivalinst.Angel[AnotherTick] = 0;
            AnotherTick++;
        }
        while (AnotherTick <= Rivalinst.SpriteCount);
        AnotherTick = 0;
        Textinst.GameOverText = true;
        // The full reset waits until Textinst.Reload is set, so this screen can be called
        // repeatedly while the game-over text is shown.
        if (Textinst.Reload)
        {
            GameReset();
        }
    }

    /// <summary>
    /// Returns the game to a fresh start at RestartLevel, saves all score and trophy data, and ends
    /// with MenuOn set so control goes back to the menu.
    /// </summary>
    public void GameReset()
    {
        OldChain = 0;
        Chain = 0;
        TapButtonTick = 100;
        BTick = 0;
        EOLcolor = new Color(0, 0, 0);
        Textinst.GameOverColor = new Color(0, 0, 0, 0);
        LevelEndLogoColor = new Color(0, 0, 0, 0);
        Rivalinst.BossSource.X = 0;
        Rivalinst.BossSource.Y = 0;
        Rivalinst.BossSource2.Y = 0;
        Rivalinst.BossSource2.X = 0;
        Rivalinst.BossSource3.Y = 0;
        Rivalinst.BossSource3.X = 0;
        Rivalinst.Level6BossSource.X = 0;
        Rivalinst.Level6BossSource.Y = 0;
        InstructPos = new Vector2(640f, 150f);
        BehindBool = false;
        BombEffectVec.Y = -50f;
        BulletReset();
        HitBool = true;
        Oncominginst.PlayerSource.Y = 0;
        MathCount = 0;
        Oncominginst.WeaponsActive = true;
        // The level and music are taken from RestartLevel before it is forced back to 1 further
        // down, so a restart at a later level applies only to this one reset.
        CurrentLevel = RestartLevel;
        Rivalinst.TheTime = 0f;
        Oncominginst.BladeOn = false;
        if (ClassicTrack)
        {
            // In classic-track mode each restart level chooses its own music. Level 1 music starts
            // only when the menu is not showing.
            if (RestartLevel == 1 && !MenuOn)
            {
                AudioInst.PlayTime = 7;
                AudioInst.Music();
            }
            if (RestartLevel == 2)
            {
                AudioInst.PlayTime = 8;
                AudioInst.Music();
            }
            if (RestartLevel == 3)
            {
                AudioInst.PlayTime = 11;
                AudioInst.Music();
            }
            if (RestartLevel == 4)
            {
                AudioInst.PlayTime = 10;
                AudioInst.Music();
            }
            if (RestartLevel == 5)
            {
                AudioInst.PlayTime = 9;
                AudioInst.Music();
            }
            if (RestartLevel == 6)
            {
                AudioInst.PlayTime = 12;
                AudioInst.Music();
            }
            if (RestartLevel == 7)
            {
                AudioInst.PlayTime = 13;
                AudioInst.Music();
            }
        }
        // Road scroll position and cloud alpha are set only for restart levels 1 to 6, and level 5
        // leaves cloud alpha as it was. Continues go back to 2 only on a level 1 restart.
        if (RestartLevel == 1)
        {
            Textinst.Continues = 2;
            Roadinst.CurretPositionTick = 100f;
            Roadinst.CloudColor = new Color(150, 50, 0, 255);
            Rivalinst.BossSequence = 0;
        }
        if (RestartLevel == 2)
        {
            Roadinst.CurretPositionTick = 3800f;
            Roadinst.CloudColor.A = 40;
        }
        if (RestartLevel == 3)
        {
            Roadinst.CurretPositionTick = 8255f;
            Roadinst.CloudColor.A = byte.MaxValue;
        }
        if (RestartLevel == 4)
        {
            Roadinst.CurretPositionTick = 9260f;
            Roadinst.CloudColor.A = 0;
        }
        if (RestartLevel == 5)
        {
            Roadinst.CurretPositionTick = 10500f;
        }
        if (RestartLevel == 6)
        {
            Roadinst.CloudColor.A = byte.MaxValue;
            Roadinst.CurretPositionTick = 50000f;
        }
        Rivalinst.BossSequence = 0;
        RestartLevel = 1;
        FinalTickBool = true;
        FinalLevelTick = 0;
        CreditVec1 = new Vector2(65f, -50f);
        CreditVec2 = new Vector2(65f, -250f);
        CreditVec3 = new Vector2(65f, -450f);
        CreditVec4 = new Vector2(65f, -650f);
        CreditVec5 = new Vector2(65f, -850f);
        CreditVec6 = new Vector2(65f, -1050f);
        Rivalinst.BigBossRec = new Rectangle(50, -620, 550, 440);
        CreditColor1 = new Color(0, 0, 0, 0);
        CreditColor2 = new Color(0, 0, 0, 0);
        CreditColor3 = new Color(0, 0, 0, 0);
        Survival = false;
        EndOfLeveTick = 0;
        EndOfLevel = false;
        Textinst.IntWave = 1;
        IncorrectPen = 0;
        AnswerTick = 1;
        PowerUpInst.RecolSeq = 1;
        PowerUpInst.PowerUpRecLetter.Y = 600;
        PowerUpInst.CollectedNumber = 0;
        PowerUpInst.PowerUpY = 900;
        AngryMum = new Vector2(1600f, 100f);
        BehindYouVec = new Vector2(640f, 100f);
        Rivalinst.BossHitOffset = 110;
        Rivalinst.BossHitOffset2 = 140;
        Rivalinst.BossHitOffset3 = 140;
        Rivalinst.GeishaHitOffset = 65;
        Rivalinst.NinjaHitOffset = 70;
        Rivalinst.BirdHitOffset = 55;
        Rivalinst.BossRec = new Rectangle(200, -600, 450, 123);
        Rivalinst.BossRec2 = new Rectangle(900, 900, 150, 175);
        Rivalinst.BossRec3 = new Rectangle(900, 900, 150, 175);
        Oncominginst.BladeColor = new Color(0, 0, 0, 0);
        PowerUpInst.FirstTime = true;
        OnSlaughtTimer = 24;
        Combo = 0;
        BossBackVec = new Vector2(50f, 700f);
        Rivalinst.Section = 1;
        Menuinst.LeftDoorRec = new Rectangle(-320, 0, 320, 480);
        Menuinst.RightDoorRec = new Rectangle(640, 0, 320, 480);
        Menuinst.DoorsTick = 1000;
        Menuinst.SubMenuTick = 1;
        Rivalinst.BirdOn = false;
        Rivalinst.HornetOn = false;
        Rivalinst.Geisha1On = false;
        Rivalinst.Geisha2On = false;
        Rivalinst.NinjaOn2 = false;
        Rivalinst.NinjaOn = false;
        Rivalinst.Boss1On = false;
        Rivalinst.Boss2On = false;
        Rivalinst.Boss3On = false;
        Rivalinst.PossBossAngle = 4;
        Rivalinst.PossBossSpeed = new Point(2, 8);
        ShowSaving = true;
        Rivalinst.Boss1PatternAmount = 15;
        Rivalinst.BirdMode = 1;
        Rivalinst.Pattern2Amount = 15;
        Rivalinst.Pattern3Amount = 15;
        Rivalinst.NinjaPatternAmount = 15;
        Rivalinst.Boss1PatternAmount = 15;
        Rivalinst.BossNumber = 1;
        PowerUpInst.PowerUpRecLetter.Y = 600;
        Roadinst.BackGroundTime = 0f;
        Roadinst.Cliffrec = new Vector2(50f, -2100f);
        Roadinst.Cliffrec2 = new Vector2(50f, -2700f);
        Roadinst.TrackRec.Y = -100f;
        int num = 0;
        // The shot arrays are cleared from 0 up to and including ShotCount, so they need ShotCount
        // + 1 entries.
        do
        {
            Oncominginst.ResetTicker[num] = 0;
            Oncominginst.ShotFired[num] = false;
            num++;
        }
        while (num <= Oncominginst.ShotCount);
        Oncominginst.BombCount = StartingBombs;
        Menuinst.MenuSplit = false;
        PowerUpInst.CollectedNumber = 0;
        ShowSaving = true;
        Textinst.NewHighScore = false;
        AmountRight = 0;
        int num2 = 0;
        // Pattern rectangles and rival positions are parked at 1000, away from the players, for
        // indices 0 to 98. These arrays, and ShowTextUp, need at least 99 entries.
        do
        {
            Rivalinst.BigGuy1Pattern[num2].Y = 1000;
            Rivalinst.Ninja1Pattern[num2].X = 1000;
            Rivalinst.Ninja1Pattern[num2].Y = 1000;
            Rivalinst.Boss1Pattern[num2].X = 1000;
            Rivalinst.Boss1Pattern[num2].X = 1000;
            Rivalinst.Pattern2Rec[num2].X = 1000;
            Rivalinst.Pattern2Rec[num2].Y = 1000;
            Rivalinst.RivalX[num2] = 1000;
            Rivalinst.RivalY[num2] = 1000;
            Rivalinst.EnemyHit[num2] = false;
            ShowTextUp[num2] = false;
            num2++;
        }
        while (num2 < 99);
        CollisionDetect = false;
        Rivalinst.BossColor.A = 0;
        Rivalinst.BossColor2.A = 0;
        // The current high score is stored in the save slot chosen by game mode and sub-menu. It
        // must be stored before the Save calls below write the files out.
        if (GameMode == 1)
        {
            if (Menuinst.MultiSubMenuTick == 1)
            {
                SaveGameInst.highScore = Textinst.IntHighScore;
            }
            if (Menuinst.MultiSubMenuTick == 2)
            {
                SaveGameInst.highScore2 = Textinst.IntHighScore;
            }
            if (Menuinst.MultiSubMenuTick == 3)
            {
                SaveGameInst.highScore3 = Textinst.IntHighScore;
            }
        }
        if (GameMode == 2)
        {
            if (Menuinst.MultiSubMenuTick == 1)
            {
                SaveGameInst.TempushighScore = Textinst.IntHighScore;
            }
            if (Menuinst.MultiSubMenuTick == 2)
            {
                SaveGameInst.TempushighScore2 = Textinst.IntHighScore;
            }
            if (Menuinst.MultiSubMenuTick == 3)
            {
                SaveGameInst.TempushighScore3 = Textinst.IntHighScore;
            }
        }
        SaveGameInst.Save();
        SaveGameInst.Save2();
        SaveGameInst.Save3();
        SaveGameInst.Save4();
        SaveGameInst.Save5();
        SaveGameInst.TempusSave();
        SaveGameInst.TempusSave2();
        SaveGameInst.TempusSave3();
        SaveGameInst.TempusSave4();
        SaveGameInst.TempusSave5();
        SaveGameInst.Trophy1Save();
        SaveGameInst.Trophy2Save();
        SaveGameInst.Trophy3Save();
        SaveGameInst.Trophy4Save();
        // Sub-menu 3 starts with 0 lives and 4 bombs. This overrides the StartingBombs value set
        // further up.
        if (Menuinst.MultiSubMenuTick == 3)
        {
            Textinst.IntLives = 0;
            Oncominginst.BombCount = 4;
        }
        else
        {
            Textinst.IntLives = StartingLive;
            Oncominginst.BombCount = StartingBombs;
        }
        Textinst.IntTimer = 150;
        Rivalinst.BossTime = 0;
        Rivalinst.BossTime2 = 0;
        Rivalinst.BossHealth = 6000f;
        Rivalinst.BossHealth2 = 1000f;
        Rivalinst.BossHealth3 = 1000f;
        LevelUpTime = 0;
        LevelUpTime2 = 0;
        LevelUpTime3 = 0;
        Roadinst.CloudScroll = 0;
        Roadinst.CloudScroll2 = 800;
        Roadinst.FadeToggle = true;
        Roadinst.RoadColor.A = byte.MaxValue;
        Roadinst.ShowClouds = true;
        Roadinst.BackGroundTime = 0f;
        Roadinst.BackGroundSelect = 0;
        // MathReset sets AnswerTick to 0, and the increment at the end of this method brings it to
        // 1, matching the value set earlier in the reset.
        MathReset();
        Textinst.IntMuliply = 1;
        PowerUpInst.PowerUpY = 900;
        GameOver = false;
        Textinst.IntScore = 0;
        LevelUp = 0;
        Rivalinst.setter();
        Textinst.GameOverText = false;
        Textinst.TextTick = 0;
        Textinst.Reload = false;
        Oncominginst.Position = 310;
        Oncominginst.Position2 = 350;
        Textinst.CountinTick = 0;
        Textinst.StartGame = false;
        Textinst.IntWave = 1;
        MenuOn = true;
        CollisionDetect = false;
        CollisionDetect2 = false;
        AnswerTick++;
    }

    /// <summary>
    /// Re-rolls the falling power-up to a random spot above the visible area: Y between -600 and
    /// -500, X between 210 and 430, both drawn from PowerUpSeed through Rivalinst.randomiser. It
    /// then clears the number and decoy values and picks a new symbol. Callers that need AnswerTick
    /// to be nonzero must raise it afterwards, as Collision2Method and GameReset do.
    /// </summary>
    public void MathReset()
    {
        PowerUpInst.PowerUpY = Rivalinst.randomiser(-600, -500, PowerUpInst.PowerUpSeed);
        PowerUpInst.PowerUpX = Rivalinst.randomiser(210, 430, PowerUpInst.PowerUpSeed);
        // Both decoys are moved to Y -200, above the visible area, and are hidden through
        // ShowDecoy.
        PowerUpInst.Decoy1.Y = -200;
        PowerUpInst.Decoy2.Y = -200;
        Textinst.FirstDecoyNumber = 0;
        Textinst.SecondDecoyNumber = 0;
        Textinst.IntFirstNumber = 0;
        Textinst.IntDisp1 = 0;
        Textinst.IntDisp2 = 0;
        PowerUpInst.ShowDecoy = false;
        Textinst.BooAnswer = false;
        // The first number's text is moved to Y 900, off the visible area, until a new value is
        // shown.
        Textinst.FirstNumberVector.Y = 900f;
        Textinst.RandomSymbol();
        AnswerTick = 0;
    }
}
