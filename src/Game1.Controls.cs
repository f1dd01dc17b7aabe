/*
 * Each frame, MainControls reads the keyboard and the controlling player's gamepad to drive the
 * game-over choices, player movement, the power-up symbol toggle, bombs and the tap and hold
 * shots, and Collision resolves pickups of answer and decoy items. Gamepad buttons act only on the
 * frame they go from released to pressed, judged against previousGamePadState, while keyboard keys
 * act on every frame they are held. A bomb clears the visible enemies and then calls BulletReset,
 * which parks every enemy and pattern rectangle at 1000,1000. MainControls keeps counters such as
 * BTick, TapButtonTick, NewSpeedTick, Cleartick, MainClear and HoldShootTick across frames, so its
 * steps must run once per update in the shown order. Collision updates the multiplier, timer and
 * answer sequence from pickups, then runs the enemy collision helpers only while the player is not
 * immune.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace SuperKillerHornet
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
        
    {
        /// <summary>
        /// The game's main controls going through the Xbox controller keys and array-ing to the keyboard key.
        /// </summary>
        private void MainControls()
        {
            // The keyboard state is read once here and reused for every key test below, then
            // stored into PreviousKeyState at the end of the method.
            KeyboardState CurrKeyboard = Keyboard.GetState();
            // Y retries the current level once TextTick has reached 160 and at least one continue
            // is left. It spends a continue, sets RestartLevel to the current level and calls
            // GameReset before clearing the game-over, menu and pause flags. Unlike the gamepad
            // path, this key test has no level range check.
            if (CurrKeyboard.IsKeyDown(Keys.Y))
                if ((Textinst.TextTick >= 160) && (Textinst.Continues > 0))
                {
                    Textinst.Continues--;
                    RestartLevel = CurrentLevel;
                    Textinst.Reload = true;
                    GameReset();
                    GameOver = false;
                    MenuOn = false;
                    Pause = false;
                    Textinst.StartGame = true;
                }


            //Retry level option
            GamePadState State = GamePad.GetState(controllingPlayer);
            GamePadButtons Buttons = State.Buttons;
            // The gamepad retry fires only on the frame Y goes from released to pressed, and only
            // for levels 2 to 6. For example, CurrentLevel 7 fails the < 7 test, so no continue is
            // spent.
            if (Buttons.Y == ButtonState.Pressed)
                if (previousGamePadState.Buttons.Y == ButtonState.Released)
                    if ((Textinst.TextTick >= 160) && (Textinst.Continues > 0) && (CurrentLevel > 1) && (CurrentLevel < 7))
                    {
                        Textinst.Continues--;
                        RestartLevel = CurrentLevel;
                        Textinst.Reload = true;
                        GameReset();
                        GameOver = false;
                        MenuOn = false;
                        Pause = false;
                        Textinst.StartGame = true;
                    }

            // A or Enter restarts from level 1 without spending a continue, once TextTick has
            // reached 160.
            if (CurrKeyboard.IsKeyDown(Keys.A) || CurrKeyboard.IsKeyDown(Keys.Enter))
                if (Textinst.TextTick >= 160)
                {
                    RestartLevel = 1;
                    Textinst.Reload = true;
                    GameReset();
                    GameOver = false;
                    MenuOn = false;
                    Pause = false;
                    Textinst.StartGame = true;
                }
            //Restart level
            GamePadState State1 = GamePad.GetState(controllingPlayer);
            GamePadButtons Buttons1 = State1.Buttons;
            // Gamepad A does the same as A or Enter, but only on the frame A changes from released
            // to pressed.
            if (Buttons1.A == ButtonState.Pressed)
                if (previousGamePadState.Buttons.A == ButtonState.Released)
                    if (Textinst.TextTick >= 160)
                    {
                        RestartLevel = 1;
                        Textinst.Reload = true;
                        GameReset();
                        GameOver = false;
                        MenuOn = false;
                        Pause = false;
                        Textinst.StartGame = true;
                    }

            // B or Escape leaves for the menu instead of resetting: it sets Menuinst.SwitchScreen
            // to 600 and StartColor to transparent black. The gamepad B branch below sets
            // SwitchScreen and leaves StartColor as it is.
            if (CurrKeyboard.IsKeyDown(Keys.B) || CurrKeyboard.IsKeyDown(Keys.Escape))
                if (Textinst.TextTick >= 160)
                {
                    RestartLevel = 1;
                    Textinst.Reload = true;
                    Menuinst.SwitchScreen = 600;
                    Menuinst.StartColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                }
            GamePadState State2 = GamePad.GetState(controllingPlayer);
            GamePadButtons Buttons2 = State2.Buttons;
            if (Buttons2.B == ButtonState.Pressed)
                if (previousGamePadState.Buttons.B == ButtonState.Released)
                    if (Textinst.TextTick >= 160)
                    {
                        RestartLevel = 1;
                        Textinst.Reload = true;
                        Menuinst.SwitchScreen = 600;
                    }


            GamePadState drop = GamePad.GetState(controllingPlayer);
            GamePadTriggers Trigger = drop.Triggers;
            // The triggers pick the power-up symbol: the right trigger past 0.2 sets SymbolToggle
            // and the left trigger past 0.2 clears it. When both pass, the left test runs second
            // and wins.
            if (Trigger.Right > 0.2) {PowerUpInst.SymbolToggle = true;}
            GamePadState drop2 = GamePad.GetState(controllingPlayer);
            if (drop2.Triggers.Left > 0.2){PowerUpInst.SymbolToggle = false;}
        
            //POwer UP Activate Bomb
            GamePadState BombPress = GamePad.GetState(controllingPlayer);
            GamePadButtons BombButton = BombPress.Buttons;
            // A bomb goes off on a fresh gamepad B press while the player is not colliding, or
            // whenever ActivateBomb is set, even during a collision. Both paths also need the game
            // started and not over, no bomb already showing, BombEffectVec.Y resting at 560 and at
            // least one bomb left.
            if (((BombButton.B == ButtonState.Pressed) && (previousGamePadState.Buttons.B == ButtonState.Released)
                && (!CollisionDetect) && (!GameOver) && (Textinst.StartGame) && (!Oncominginst.BombShows) && (BombEffectVec.Y == 560) && (Oncominginst.BombCount > 0))
                || ((ActivateBomb) && (!GameOver) && (Textinst.StartGame) && (!Oncominginst.BombShows) && (BombEffectVec.Y == 560) && (Oncominginst.BombCount > 0)))
            {
                for (int i = 0; i < 48; i++)
                {
                    Rivalinst.ShowPart[i] = true;
                }
                // The bomb costs 2 from IntTimer and one from BombCount. Setting BombShows true
                // makes the guard above fail on later frames, so one press sets off a single bomb.
                Destroy.Play();
                Textinst.IntTimer -= 2;
                Oncominginst.BombCount--;
                BombActive = true;
                Oncominginst.BombShows = true; 
                // Birds are destroyed only when on screen, with X strictly between 0 and 640 and Y
                // strictly between -50 and 480. Each one is moved to 1000,1000 and flagged in
                // EnemyHit at an offset of 20; for example, bird 5 sets EnemyHit[25]. The loop
                // covers indexes 0 to 99.
                int i1 = 0;
                do
                {
                    if (Rivalinst.BirdRec[i1].Y > -50)
                        if (Rivalinst.BirdRec[i1].X > 0)
                            if (Rivalinst.BirdRec[i1].X < 640)
                                if (Rivalinst.BirdRec[i1].Y < 480)
                                {
                                    Destroy.Play();
                                    Rivalinst.BirdRec[i1].Y = 1000;
                                    Rivalinst.BirdRec[i1].X = 1000;
                                    Rivalinst.EnemyHit[i1 + 20] = true;
                                }
                    i1++;
                } while (i1 <= 99);
                // Geisha, Geisha2 and the two ninjas are cleared only if their Y is above 0. The
                // geishas move down to Y 1000 while the ninjas move right to X 1000, and each sets
                // its EnemyHit slot.
                if (Rivalinst.GeishaRec.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.GeishaRec.Y = 1000;
                    Rivalinst.EnemyHit[1] = true;
                }
                if (Rivalinst.Geisha2Rec.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.Geisha2Rec.Y = 1000;
                    Rivalinst.EnemyHit[1] = true;
                }
                if (Rivalinst.NinjaRec.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.NinjaRec.X = 1000;
                    Rivalinst.EnemyHit[3] = true;
                }
                if (Rivalinst.NinjaRec2.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.NinjaRec2.X = 1000;
                    Rivalinst.EnemyHit[60] = true;
                }
                i1 = 0;
                // This loop writes EnemyHit up to index 103 (99 + 4).
                do
                {
                    // Every hornet with Y above 0 is moved to Y 1000 and flagged at EnemyHit[index
                    // + 4]; for example, hornet 0 sets EnemyHit[4].
                    if (Rivalinst.HornetRec[i1].Y > 0)
                    {
                        Rivalinst.HornetRec[i1].Y = 1000;
                        Rivalinst.EnemyHit[i1 + 4] = true;
                    }
                    i1++;
                } while (i1 <= 99);

                i1 = 0;
                // BulletReset then parks every enemy and pattern rectangle at 1000 on both axes,
                // including the coordinate of the geishas and ninjas left in place above. Its
                // return value is not used here.
                BulletReset();
            }


            // The C key repeats the gamepad bomb with the same guards, but without the press-edge
            // check or the ActivateBomb path. Setting BombShows true still limits it to one bomb
            // while the key is held.
            if (CurrKeyboard.IsKeyDown(Keys.C) && (!CollisionDetect) && (!GameOver) && (Textinst.StartGame) && (!Oncominginst.BombShows) && (BombEffectVec.Y == 560) && (Oncominginst.BombCount > 0))
            {
                for (int i = 0; i < 48; i++)
                {
                    Rivalinst.ShowPart[i] = true;
                }
                Destroy.Play();
                Textinst.IntTimer -= 2;
                Oncominginst.BombCount--;
                BombActive = true;
                Oncominginst.BombShows = true; 
                int i1 = 0;
                // This is the same on-screen bird sweep as the gamepad bomb, with the same
                // EnemyHit offset of 20.
                do
                {
                    if (Rivalinst.BirdRec[i1].Y > -50)
                        if (Rivalinst.BirdRec[i1].X > 0)
                            if (Rivalinst.BirdRec[i1].X < 640)
                                if (Rivalinst.BirdRec[i1].Y < 480)
                                {
                                    Destroy.Play();
                                    Rivalinst.BirdRec[i1].Y = 1000;
                                    Rivalinst.BirdRec[i1].X = 1000;
                                    Rivalinst.EnemyHit[i1 + 20] = true;
                                }
                    i1++;
                } while (i1 <= 99);
                if (Rivalinst.GeishaRec.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.GeishaRec.Y = 1000;
                    Rivalinst.EnemyHit[1] = true;
                }
                if (Rivalinst.Geisha2Rec.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.Geisha2Rec.Y = 1000;
                    Rivalinst.EnemyHit[1] = true;
                }
                if (Rivalinst.NinjaRec.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.NinjaRec.X = 1000;
                    Rivalinst.EnemyHit[3] = true;
                }
                if (Rivalinst.NinjaRec2.Y > 0)
                {
                    Destroy.Play();
                    Rivalinst.NinjaRec2.X = 1000;
                    Rivalinst.EnemyHit[60] = true;
                }
                i1 = 0;
                // This is the same hornet sweep as above, flagging EnemyHit[index + 4].
                do
                {
                    if (Rivalinst.HornetRec[i1].Y > 0)
                    {
                        Rivalinst.HornetRec[i1].Y = 1000;
                        Rivalinst.EnemyHit[i1 + 4] = true;
                    }
                    i1++;
                } while (i1 <= 99);

                i1 = 0;
                BulletReset();
            }


        //Movement options
        if ((currentGamePadState.ThumbSticks.Left.X > 0.2f) || (GamePad.GetState(controllingPlayer).DPad.Right == ButtonState.Pressed) || (CurrKeyboard.IsKeyDown(Microsoft.Xna.Framework.Input.Keys.Right)))
        {
            // Right moves by MoveSpeed while Position is below 560, keeping Position and
            // PlayerRec.X in step, and sets PlayerSource.Y to 140. Left mirrors this down to 80
            // and sets PlayerSource.Y to 70. Right is tested first, so holding both moves right.
            if ((Oncominginst.Position < 560) && (!CollisionDetect) && (!GameOver))
            {
                Oncominginst.Position = Oncominginst.Position + MoveSpeed;
                Oncominginst.PlayerRec.X += MoveSpeed;
                Oncominginst.PlayerSource.Y = 140;
            }
        }
        else if ((currentGamePadState.ThumbSticks.Left.X < -0.2f) || (GamePad.GetState(controllingPlayer).DPad.Left == ButtonState.Pressed) || (CurrKeyboard.IsKeyDown(Microsoft.Xna.Framework.Input.Keys.Left)))
            if ((Oncominginst.Position > 80) && (!CollisionDetect) && (!GameOver))
            {
                Oncominginst.Position = Oncominginst.Position - MoveSpeed;
                Oncominginst.PlayerRec.X -= MoveSpeed;
                Oncominginst.PlayerSource.Y = 70;
            }
         
        // Vertical movement is tested separately from horizontal, so diagonal moves work: down
        // stops at Position2 400 and up stops at 50. The keyboard Down test also needs Up
        // released, while gamepad down wins over up because it is tested first.
        if ((currentGamePadState.ThumbSticks.Left.Y < -0.2f) || (GamePad.GetState(controllingPlayer).DPad.Down == ButtonState.Pressed) || (CurrKeyboard.IsKeyDown(Microsoft.Xna.Framework.Input.Keys.Down) && CurrKeyboard.IsKeyUp(Microsoft.Xna.Framework.Input.Keys.Up)))
        {
            if ((Oncominginst.Position2 < 400) && (!CollisionDetect) && (!GameOver))
            {
                Oncominginst.Position2 = Oncominginst.Position2 + MoveSpeed;
                Oncominginst.PlayerRec.Y += MoveSpeed;
            }
        }
        else if ((currentGamePadState.ThumbSticks.Left.Y > 0.2f) || (GamePad.GetState(controllingPlayer).DPad.Up == ButtonState.Pressed) || (CurrKeyboard.IsKeyDown(Microsoft.Xna.Framework.Input.Keys.Up)))
            if ((!CollisionDetect) && (!GameOver))
                if (Oncominginst.Position2 > 50)
                {
                    Oncominginst.Position2 = Oncominginst.Position2 - MoveSpeed;
                    Oncominginst.PlayerRec.Y -= MoveSpeed;
                }

             GamePadState DropState = GamePad.GetState(controllingPlayer);
             GamePadButtons DropButton = DropState.Buttons;
             // A, Z or Y start a tap burst when weapons are active and the laser is off, by
             // zeroing TapButtonTick and setting TapButtonBool. MainClear counts the frames this
             // input is held since X last zeroed it, and the value 1 clears the laser further
             // down.
             if (DropButton.A == ButtonState.Pressed || CurrKeyboard.IsKeyDown(Keys.Z) || CurrKeyboard.IsKeyDown(Keys.Y))
             {
                 if ((!CollisionDetect) && (Textinst.StartGame))
                 {
                     if ((!GameOver) && (Oncominginst.WeaponsActive))
                     {
                         MainClear++;
                         if (Oncominginst.LaserIsOn == false)
                         {
                             TapButtonTick = 0;
                             TapButtonBool = true;
                         }
                     }
                 }
             }
             // After a tap, TapButtonTick climbs by 1 per frame. While it is 15 or less BTick also
             // climbs, and each time BTick passes 3 a shot fires. So a tap gives a shot every 4
             // frames for about 15 frames, and TapButtonBool switches off when the tick reaches
             // 30.
             if (TapButtonBool == true)
             {
                 TapButtonTick++;
             }
             if (TapButtonTick <= 15)
             {
                 BTick++;
             }
             if (TapButtonTick >= 30)
             {
                 TapButtonBool = false;
             }
             // BTick above 3 sets ShotFired[0] and restarts the count from 0, only while the game
             // is started and not over.
             if ((BTick > 3) && (!GameOver) && (Textinst.StartGame))
             {
                 Oncominginst.ShotFired[0] = true;
                 BTick = 0;
             }

         GamePadState LaserShot = GamePad.GetState(controllingPlayer);
         GamePadButtons LaswerButtons = LaserShot.Buttons;
         // Holding X switches to the laser. MainClear is zeroed so the tap clear below does not
         // run, the side color goes transparent and the laser flag is set. TapButtonTick is pushed
         // to 1000 so the tap burst stops feeding BTick, and Cleartick restarts so the laser stays
         // on.
         if (LaswerButtons.X == ButtonState.Pressed || CurrKeyboard.IsKeyDown(Keys.X))
         {
             if ((!CollisionDetect) && (Textinst.StartGame))
             {
                 if ((!GameOver) && (Oncominginst.WeaponsActive))
                 {
                     MainClear = 0;
                     BTick++;
                     HoldShootTick++;
                     Oncominginst.SideColor = new Color(0.0f, 0.0f, 0.0f, 0.0f);
                     Oncominginst.LaserIsOn = true;
                     MoveSpeed = 2;
                     TapButtonTick = 1000;
                     TapButtonBool = false;
                     Cleartick = 0;
                 }
             }
         }

         GamePadState LaserShot2 = GamePad.GetState(controllingPlayer);
         GamePadButtons LaswerButtons2 = LaserShot2.Buttons;
         // While X is held the player moves at 4 and NewSpeedTick is set to 14. On release the
         // next frame raises it to 15, which is above 6, so full speed returns at once with no
         // delay.
         if (LaswerButtons2.X == ButtonState.Pressed || CurrKeyboard.IsKeyDown(Keys.X))
         {
             MoveSpeed = 4;
             NewSpeedTick = 14;
         }

         else
         {
             // With X up the hold counter resets. Holding A or Z fixes the speed at 8 and zeroes
             // NewSpeedTick; once both are released, NewSpeedTick counts up, capped at 1000. On
             // the 7th frame it restores 8, or 16 when BladeOn is set.
             HoldShootTick = 0;
             GamePadState DropState1 = GamePad.GetState(controllingPlayer);
             GamePadButtons DropButton1 = DropState1.Buttons;
             if (DropButton1.A == ButtonState.Pressed || CurrKeyboard.IsKeyDown(Keys.Z))
             {
                 MoveSpeed = 8;
                 NewSpeedTick = 0;
             }

                 else
                 {
                     if (NewSpeedTick < 1000)
                     {
                         NewSpeedTick++;
                     }
                     if (NewSpeedTick > 6)
                     {
                         if (Oncominginst.BladeOn == true)
                             MoveSpeed = 16;
                         else
                             MoveSpeed = 8;
                     }
                 }
             }
         // Cleartick counts frames since X was last held. Once it passes 30, about 30 frames after
         // release, the laser flag drops.
         Cleartick++;
         if (Cleartick > 30)
         {
             Oncominginst.LaserIsOn = false;
         }
         // MainClear equals 1 only on the first frame A, Z or Y is held after X zeroed it. That
         // frame turns the laser off and clears shots 0 to 20 by moving them to Y -50 and
         // resetting their fired flags and tickers.
         if (MainClear == 1)
         {
             Oncominginst.LaserIsOn = false;
             int LaserRecReset = 0;
             do
             {
                 Oncominginst.shootrec3[LaserRecReset].Y = -50;
                 Oncominginst.ShotFired[LaserRecReset] = false;
                 Oncominginst.ResetTicker[LaserRecReset] = 0;
                 LaserRecReset++;
             } while (LaserRecReset <= 20);


         }
         // HoldShootTick reaches 2 only on the second straight frame X is held. That single frame
         // clears shots 0 to 49 and stops the tap burst by setting TapButtonTick to 100.
         if (HoldShootTick == 2)
         {
             int LaserRecReset = 0;
             do
             {
                 Cleartick = 0;
                 Oncominginst.shootrec3[LaserRecReset].Y = -50;
                 Oncominginst.ShotFired[LaserRecReset] = false;
                 Oncominginst.ResetTicker[LaserRecReset] = 0;
                 TapButtonBool = false;
                 TapButtonTick = 100;

                 LaserRecReset++;
             } while (LaserRecReset < 50);

         }

         // The keyboard state is saved for the next frame; previousGamePadState is not updated in
         // this method.
         PreviousKeyState = CurrKeyboard;
        }

        
     /// <summary>
     /// BulletReset moves to 1000,1000 the two geishas, both ninjas, RivalX/RivalY and the BigGuy1,
     /// Ninja1 and Pattern2 entries at indexes 0 to 99. The Pattern3 and Boss1 loops run up to
     /// their Amount values inclusive, and at least once because they are do-while loops. The
     /// return value is the number of Boss1 entries walked; for example, Boss1PatternAmount 5
     /// returns 6.
     /// </summary>
     private int BulletReset()
    {
        Rivalinst.GeishaRec.X = 1000; Rivalinst.GeishaRec.Y = 1000;
        Rivalinst.Geisha2Rec.X =1000;Rivalinst.Geisha2Rec.Y = 1000;
        Rivalinst.NinjaRec.X = 1000; Rivalinst.NinjaRec.Y =1000;
        Rivalinst.NinjaRec2.X = 1000; Rivalinst.NinjaRec2.Y = 1000;
        int GenReset = 0;
        do
        {          Rivalinst.RivalY[GenReset] = 1000;
                   Rivalinst.RivalX[GenReset] = 1000;
                   GenReset++;
        } while (GenReset <= 99);
        GenReset = 0;
        do
        {Rivalinst.BigGuy1Pattern[GenReset].X = 1000;
        Rivalinst.BigGuy1Pattern[GenReset].Y = 1000;
        GenReset++;
        } while (GenReset <= 99);
        GenReset = 0;
        do
        {Rivalinst.Ninja1Pattern[GenReset].X = 1000;
        Rivalinst.Ninja1Pattern[GenReset].Y = 1000;
        GenReset++;
        } while (GenReset <= 99);
        GenReset = 0;
        do
        {Rivalinst.Pattern2Rec[GenReset].X = 1000;
        Rivalinst.Pattern2Rec[GenReset].Y = 1000;
        GenReset++;
        } while (GenReset <= 99);
        GenReset = 0;
        do
        {Rivalinst.Pattern3Rec[GenReset].X = 1000;
        Rivalinst.Pattern3Rec[GenReset].Y = 1000;
        GenReset++;
        } while (GenReset <= Rivalinst.Pattern3Amount);
        GenReset = 0;
        do
        {
            Rivalinst.Boss1Pattern[GenReset].X = 1000;
            Rivalinst.Boss1Pattern[GenReset].Y = 1000;
            GenReset++;
        } while (GenReset <= Rivalinst.Boss1PatternAmount);

        return GenReset;
    }

        /// <summary>
        /// Collision resolves pickups for the answer mode chosen by Menuinst.MultiSubMenuTick, then
        /// checks enemy collisions. Pickups score only while EndOfLeveTick is below 300. A right
        /// answer raises IntMuliply by one up to 6, and a wrong one lowers it by one down to 1.
        /// </summary>
        public void Collision()
        {
            #region
            // Mode 3 is a three-step sequence on RecolNumber1Rec tracked by RecolSeq. The first
            // touch stores RecolNumber1 and moves to step 2, the next stores RecolNumber2 and
            // moves to step 3, and a touch at step 3 or later scores and returns to step 1. Moving
            // the rectangle to Y 1000 at each step stops the later checks in the same call from
            // matching the same touch.
            if (Menuinst.MultiSubMenuTick == 3)
            {
                if ((Oncominginst.PlayerRec.Intersects(PowerUpInst.RecolNumber1Rec)) && (!CollisionDetect))
                {
                    if (PowerUpInst.RecolSeq <= 1 )
                    {
                        {
                            PowerUpInst.RecolStore1 = PowerUpInst.RecolNumber1;
                            PowerUpInst.RecolNumber1Rec.Y = 1000;
                            PowerUpInst.RecolSeq = 2;
                        }
                    }
                    }

                if ((Oncominginst.PlayerRec.Intersects(PowerUpInst.RecolNumber1Rec)) && (!CollisionDetect))
                {
                    if (PowerUpInst.RecolSeq == 2)
                    {
                        {
                            PowerUpInst.RecolStore2 = PowerUpInst.RecolNumber2;
                            PowerUpInst.RecolNumber1Rec.Y = 1000;
                            PowerUpInst.RecolSeq = 3;
                        }
                    }
                    
                }
                if ((Oncominginst.PlayerRec.Intersects(PowerUpInst.RecolNumber1Rec)) && (!CollisionDetect))
                {
                    if ((PowerUpInst.RecolSeq >= 3) && (EndOfLeveTick < 300))
                    {
                        // On a correct answer, GameMode 2 also adds 35 to IntTimer, and CorrecRec
                        // is moved to the position of Oncomingrec.
                        if (Textinst.IntMuliply < 6)
                        {
                            Textinst.IntMuliply += 1;
                        }
                        if (GameMode == 2)
                        {
                            Textinst.IntTimer += 35;
                        }
                        Correct.Play();
                        IsCorrect = true;
                        {
                            PowerUpInst.RecolNumber1Rec.Y = 1000;
                            PowerUpInst.RecolSeq = 1;
                            Textinst.CorrecRec.Y = Oncominginst.Oncomingrec.Y;
                            Textinst.CorrecRec.X = Oncominginst.Oncomingrec.X;
                        }
                    }

                }


                // Touching either decoy at step 3 or later counts as wrong and restarts the
                // sequence at step 1.
                if ((Oncominginst.PlayerRec.Intersects(PowerUpInst.RecolDecoy1Rec)) && (!CollisionDetect))
                {
                    if ((PowerUpInst.RecolSeq >= 3) && (EndOfLeveTick < 300))
                    {
                        Wrong.Play();
                        IsWrong = true;
                        if (Textinst.IntMuliply > 1)
                        {
                            Textinst.IntMuliply -= 1;
                        }

                        {
                            PowerUpInst.RecolNumber1Rec.Y = 1000;
                            PowerUpInst.RecolSeq = 1;
                            Textinst.CorrecRec.Y = Oncominginst.Oncomingrec.Y;
                            Textinst.CorrecRec.X = Oncominginst.Oncomingrec.X;
                        }
                    }

                }

                if ((Oncominginst.PlayerRec.Intersects(PowerUpInst.RecolDecoy2Rec)) && (!CollisionDetect))
                {
                    if ((PowerUpInst.RecolSeq >= 3) && (EndOfLeveTick < 300))
                    {
                        Wrong.Play();
                        IsWrong = true;
                        if (Textinst.IntMuliply > 1)
                        {
                            Textinst.IntMuliply -= 1;
                        }

                        {
                            PowerUpInst.RecolNumber1Rec.Y = 1000;
                            PowerUpInst.RecolSeq = 1;
                            Textinst.CorrecRec.Y = Oncominginst.Oncomingrec.Y;
                            Textinst.CorrecRec.X = Oncominginst.Oncomingrec.X;
                        }
                    }

                }

            }


            //Second powerup
            if (Menuinst.MultiSubMenuTick == 2)
            {
                // Mode 2 compares LetterRnd with the last collected value. With SymbolToggle set,
                // a larger new value is correct; with it cleared, a smaller one is. For example,
                // CollectedNumber 3 and LetterRnd 5 is correct only with the toggle on. Equal
                // values count as wrong, and while FirstTime is true nothing is scored. A correct
                // answer also adds 18 to IntTimer.
                if ((Oncominginst.PlayerRec.Intersects(PowerUpInst.PowerUpRecLetter)) && (!CollisionDetect))
                {
                    if (((PowerUpInst.CollectedNumber < PowerUpInst.LetterRnd) && (PowerUpInst.SymbolToggle))
                        || ((PowerUpInst.CollectedNumber > PowerUpInst.LetterRnd) && (!PowerUpInst.SymbolToggle)))
                    {if (PowerUpInst.FirstTime != true)
                        if (EndOfLeveTick < 300)
                            {Correct.Play();
                        IsCorrect = true;

                        if (Textinst.IntMuliply < 6)
                        {
                            Textinst.IntMuliply += 1;
                        }
                        Textinst.IntTimer += 18;
                        }
                        Textinst.CorrecRec.Y = Oncominginst.Oncomingrec.Y;
                        Textinst.CorrecRec.X = Oncominginst.Oncomingrec.X;
                    }
                    else
                    {
                        if (PowerUpInst.FirstTime != true)
                            if (EndOfLeveTick < 300)
                            {
                                Wrong.Play();
                                IsWrong = true;
                                if (Textinst.IntMuliply > 1)
                                {
                                    Textinst.IntMuliply -= 1;
                                }
                            }
                        Textinst.CorrecRec.Y = Oncominginst.Oncomingrec.Y;
                        Textinst.CorrecRec.X = Oncominginst.Oncomingrec.X;
                    }
                    // Every letter touch, scored or not, clears FirstTime, stores LetterRnd as the
                    // new value to compare against and moves the letter to Y 1000.
                    PowerUpInst.FirstTime = false;
                    Collect.Play();
                    PowerUpInst.CollectedNumber = PowerUpInst.LetterRnd;
                    PowerUpInst.PowerUpRecLetter.Y = 1000;
                }

            }

            // In modes below 3, or in GameMode 2, each touch of PowerUpRec by Oncomingrec advances
            // AnswerTick. At 1 the current number goes to IntDisp1 and a new one comes from
            // randomiser with 1, Difficulty and the incremented seed. At 2 the number goes to
            // IntDisp2 and the decoys and answer are shown. At 3 the answer counts as correct and
            // MathReset runs.
            if ((Menuinst.MultiSubMenuTick < 3) || (GameMode == 2 ))
                if (Oncominginst.Oncomingrec.Intersects(PowerUpInst.PowerUpRec))
                {
                    // The item is moved away to Y 900, and the number label follows it at an
                    // offset of 20,30.
                    PowerUpInst.PowerUpY = 900;
                    Textinst.FirstNumberVector.X = PowerUpInst.PowerUpX + 20;
                    Textinst.FirstNumberVector.Y = PowerUpInst.PowerUpY + 30;

                    if ((AnswerTick == 1) && (EndOfLeveTick < 300))
                    {
                        Collect.Play();
                        Textinst.IntDisp1 = Textinst.IntFirstNumber;
                        Rivalinst.seed++;
                        Textinst.IntFirstNumber =  Rivalinst.randomiser(1, Textinst.Difficulty, Rivalinst.seed);
                    }
                    if ((AnswerTick == 2) && (EndOfLeveTick < 300))
                    {
                        Collect.Play();
                        Textinst.IntDisp2 = Textinst.IntFirstNumber;
                        PowerUpInst.ShowDecoy = true;
                        Textinst.BooAnswer = true;
                    }
                    if ((AnswerTick == 3) && (EndOfLeveTick < 300))
                    {

                        if (Textinst.IntMuliply < 6)
                        {
                            Textinst.IntMuliply += 1;
                        }
                        if (GameMode == 2)
                        {
                            Textinst.IntTimer += 35;
                        }
                        Correct.Play();
                        IsCorrect = true;
                        Textinst.CorrecRec.Y = Oncominginst.Oncomingrec.Y;
                        Textinst.CorrecRec.X = Oncominginst.Oncomingrec.X;
                        MathReset();
                    }
                    // AnswerTick advances on each touch even when EndOfLeveTick is 300 or more,
                    // though then nothing is scored.
                    AnswerTick++;
                }

            //2nd oncoming player
            if ((Menuinst.MultiSubMenuTick < 3) || (GameMode == 2))
                if ((Oncominginst.Oncomingrec2.Intersects(PowerUpInst.PowerUpRec)) && (EndOfLeveTick < 300))
                 {
                    // The second player's touch places the item at a new spot, with Y from
                    // randomiser(-600, -500) and X from randomiser(210, 430) using PowerUpSeed. It
                    // then drives the same AnswerTick steps, but without sounds or the timer
                    // bonus.
                    PowerUpInst.PowerUpY = Rivalinst.randomiser(-600, -500, PowerUpInst.PowerUpSeed);
                    PowerUpInst.PowerUpX = Rivalinst.randomiser(210, 430, PowerUpInst.PowerUpSeed);
                    if (AnswerTick == 1)
                    {
                        Textinst.IntDisp1 = Textinst.IntFirstNumber;
                        Rivalinst.seed++;
                        if (PowerUpInst.PowerUpY < -50)
                        {
                            Textinst.IntFirstNumber = Rivalinst.randomiser(1, Textinst.Difficulty, Rivalinst.seed);
                        }
                    }
                    if (AnswerTick == 2)
                    {
                        Textinst.IntDisp2 = Textinst.IntFirstNumber;
                        PowerUpInst.ShowDecoy = true;
                        Textinst.BooAnswer = true;
                    }
                    if (AnswerTick == 3)
                    {

                        if (Textinst.IntMuliply < 6)
                        {
                            Textinst.IntMuliply += 1;
                        }
                        IsCorrect = true;
                        Textinst.CorrecRec.Y = Oncominginst.Oncomingrec2.Y;
                        Textinst.CorrecRec.X = Oncominginst.Oncomingrec2.X;
                        MathReset();
                    }
                    AnswerTick++;
                }

            // Touching a decoy with the first player is wrong: it costs one multiplier step and,
            // in GameMode 2, 5 from IntTimer, then runs MathReset and advances AnswerTick. The
            // second player's decoy check below does the same without the sound or the timer cost.
            if ((Menuinst.MultiSubMenuTick < 3) || (GameMode == 2))
                if (Oncominginst.Oncomingrec.Intersects(PowerUpInst.Decoy1) || Oncominginst.Oncomingrec.Intersects(PowerUpInst.Decoy2))
                {
                    if (EndOfLeveTick < 300)
                    {
                        Wrong.Play();
                        if (Textinst.IntMuliply > 1)
                        {
                            Textinst.IntMuliply -= 1;
                        }
                        if (GameMode == 2)
                        {
                            Textinst.IntTimer -= 5;
                        }
                        IsWrong = true;
                        Textinst.CorrecRec.Y = Oncominginst.Oncomingrec.Y;
                        Textinst.CorrecRec.X = Oncominginst.Oncomingrec.X;
                        MathReset();
                        AnswerTick++;
                    }
                }

            if ((Menuinst.MultiSubMenuTick < 3) || (GameMode == 2))
                if (Oncominginst.Oncomingrec2.Intersects(PowerUpInst.Decoy1) || Oncominginst.Oncomingrec2.Intersects(PowerUpInst.Decoy2))
                {
                    if (EndOfLeveTick < 300)
                    {
                        if (Textinst.IntMuliply > 1)
                        {
                            Textinst.IntMuliply -= 1;
                        }
                        IsWrong = true;
                        Textinst.CorrecRec.Y = Oncominginst.Oncomingrec2.Y;
                        Textinst.CorrecRec.X = Oncominginst.Oncomingrec2.X;
                        MathReset();
                        AnswerTick++;
                    }
                }
            #endregion

            // Enemy collisions run only while PlayerImmune is false. The flag is tested again
            // after InitialCollisionDetection, so if that call sets immunity, CollisionMethod is
            // skipped in the same frame. Collision2Method runs either way.
            if (PlayerImmune == false)
            {
                // Check for bullet to player collisions.
                int ShotReset = 0;
                ShotReset = InitialCollisionDetection(ShotReset);
                if (PlayerImmune == false) { CollisionMethod(); }
            }
            Collision2Method();
        }
    }
}
