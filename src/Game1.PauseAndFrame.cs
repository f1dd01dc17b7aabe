/*
 * Runs the per-frame pause handling and picks what gets drawn. PauseMethod reads the keyboard and
 * the controlling player's gamepad, and flips Pause when Y or Escape is newly pressed. It then
 * draws either the menu, the level, or the pause overlay, runs player controls, and handles
 * unpausing with Enter and restarting with X or R. DrawMenuOrLevel draws the menu, or layers the
 * level's road, clouds, shadows, boss art, HUD, collisions, enemy logic and answer feedback. The
 * two methods share Pause, PauseTick, GameOver, MenuOn and PreviousKeyState2, and
 * PreviousKeyState2 must be saved last for the next frame's press checks.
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
        /// Per-frame entry point for pausing: it toggles Pause on a fresh button or key press, then
        /// either draws the game through DrawMenuOrLevel or draws the paused banner, and finally
        /// stores this frame's keyboard state.
        /// </summary>
        void PauseMethod(GameTime gameTime)
        {

            //pausing the game
            KeyboardState key = Keyboard.GetState();
            GamePadState pad1State = GamePad.GetState(controllingPlayer);
            // && binds tighter than ||, so this is true when Y goes from released to pressed, or
            // when Escape goes from up to down; holding either one does not retrigger the toggle.
            if (pad1State.Buttons.Y == ButtonState.Pressed && previousGamePadState.Buttons.Y == ButtonState.Released || key.IsKeyDown(Keys.Escape) && PreviousKeyState2.IsKeyUp(Keys.Escape))
            {
                 // Pausing only works after the count-in has started the game and before game
                 // over.
                 if (GameOver != true && Textinst.StartGame) 
                    {
                          // Pausing takes effect at once, but unpausing needs PauseTick above 5.
                          // PauseTick only counts frames spent paused, so a second press within
                          // about six paused frames is ignored.
                          if (Pause == false)
                              {
                                   Pause = true;
                              } 
                              else if (Pause == true && PauseTick > 5) 
                               {
                                  Pause = false;
                                  PauseTick = 0;

                               }
                    }
            }
            // The menu overrides pause, so Pause is forced off whenever the menu is up.
            if (MenuOn)
            {
                Pause = false;
            }
            // The menu or level is drawn only when not paused, so while paused the pause banner
            // below is drawn instead of the level.
            if (Pause == false)
            {
                DrawMenuOrLevel(gameTime);
            }

            // The paused banner is skipped on game over, so PauseTick also stops counting then.
            if (Pause && GameOver == false)
            {
                    
                    // Any laser rumble is cancelled and the pad motors are set to zero so the
                    // controller does not keep vibrating while paused.
                    LaserVibe = false;
                    Vibrate(0.0f, 0.0f);
                    PauseTick++;
                    MenuBatch.Begin();
                    // With no gamepad connected, the keyboard version of the paused image is
                    // shown; both use the same 360 by 125 rectangle at (140, 150).
                    if (currentGamePadState.IsConnected == false)
                    {
                        MenuBatch.Draw(PausedKey, new Rectangle(140, 150, 360, 125), Color.White);
                    }
                    else
                    { MenuBatch.Draw(Paused, new Rectangle(140, 150, 360, 125), Color.White); }
                    MenuBatch.End();
                

            }
            // The player's source Y is set to 0 every frame, paused or not.
            Oncominginst.PlayerSource.Y = 0; 


            // Player input runs only when unpaused, the game has started, and EndOfLeveTick is
            // below 300, so controls stop once the end-of-level counter reaches 300.
            if (Pause == false && Textinst.StartGame == true && EndOfLeveTick < 300)
            {
                MainControls();
            }



            if (Textinst.StartGame == true && GameOver == false)
            {
                // When IsXbox is set and the pad disconnects mid-game, the game pauses itself.
                if (IsXbox == true && currentGamePadState.IsConnected == false)
                {
                    Pause = true;
                }
                // Enter resumes straight away without the PauseTick wait, and PauseTick is not
                // reset here.
                if (key.IsKeyDown(Keys.Enter) && PreviousKeyState2.IsKeyUp(Keys.Enter))
                {
                    Pause = false;
                }
                // Restart uses the same press check as pause, with X on the pad or R on the
                // keyboard, and only works while paused, as the inner check shows.
                if (GamePad.GetState(controllingPlayer).Buttons.X == ButtonState.Pressed && previousGamePadState.Buttons.X == ButtonState.Released || key.IsKeyDown(Keys.R) && PreviousKeyState2.IsKeyUp(Keys.R))
                {

                    if (Pause)
                    {
                        // GameReset runs first, and the flags after it are set so play resumes at
                        // once with the menu off and the count-in marked as started.
                        GameReset();
                        GameOver = false;
                        MenuOn = false;
                        Pause = false;
                        Textinst.StartGame = true;

                    }
                }
            }
            // Must stay the last step; the next frame compares against this state to detect new
            // Escape, Enter and R presses.
            PreviousKeyState2 = key;
        }
        /// <summary>
        /// Draws one frame of either the menu or the level, and during play also runs collisions,
        /// enemy logic, answer feedback and the game-over checks.
        /// </summary>
        void DrawMenuOrLevel(GameTime gameTime)
        {
            if (MenuOn)
            {
                Menuinst.MenuScreen(MenuBatch);
                Menuinst.MenuScreen(MenuBatch);

                TheParticleEffects(gameTime);

                Rivalinst.setter();

                // BuyTick counts the frames the trial screen has been shown and is reset to 0 as
                // soon as the screen is hidden.
                if (ShowTheTrial)
                {
                    ShowTrial(MenuBatch);
                    BuyTick++;
                }
                if (ShowTheTrial == false)
                {
                    BuyTick = 0;
                }
                
               
            }
            else
            {                

                Roadinst.Draw(OncomingBatch);
                Roadinst.Draw(OncomingBatch);

               


                // Once the tank has scrolled above Y = -50, its X is moved to 500.
                if (Rivalinst.TankRec.Y < -50)
                {
                    Rivalinst.TankRec.X = 500;
                }
                
                Roadinst.CloudDraw(RivalBatch);
                Roadinst.CloudDraw(RivalBatch);

                // Shadows start when Rivalinst.TheTime reaches 200, except on level 4 and after
                // game over.
                if (Rivalinst.TheTime >= 200f && CurrentLevel != 4 && GameOver == false)
                {
                    Rivalinst.Shadows(RivalBatch);
                }

                if (CurrentLevel == 2)
                {
                    // On level 2, the boss backdrop is shown while TheTime is between 12800 and
                    // 23500, and it rises 6 pixels a frame; after 100 frames it has moved up 600
                    // pixels.
                    if (Rivalinst.TheTime > 12800f && Rivalinst.TheTime < 23500f)
                    {
                        
                            BossBackVec.Y -= 6;
                            RivalBatch.Begin();
                            RivalBatch.Draw(BossBack, BossBackVec, new Color(200, 200, 200));
                            RivalBatch.End();
                        
                    }
                    
                }

                Oncominginst.Bomb2(OncomingBatch);
                Textinst.PlayerScore(TextBatch);

                Oncominginst.OverLay(OncomingBatch);
                Oncominginst.ShowBombs(OncomingBatch);
                if (GameMode == 1 && Survival == false)
                {
                    Oncominginst.ShowLives(OncomingBatch);
                }

                if (CurrentLevel == 6)
                {
                    // On level 6, the big boss body is drawn only while BossHealth is above 20000.
                    if (Rivalinst.BossHealth > 20000)
                    {                        
                        if (GameOver == false)
                        {
                            Rivalinst.BigBossBody(RivalBatch, gameTime);

                        }
                    }
                }

                if (CollisionDetect == false)
                {
                    if (GameOver == false)
                    {
                        Oncominginst.Draw(OncomingBatch);

                    }
                }

                // The count-in is drawn every frame, and the game logic below runs only after it
                // has set StartGame.
                Textinst.CountIn(TextBatch);
                if (Textinst.StartGame)
                {
                    Collision();
                    // On game over or menu, the player positions are reset and every enemy
                    // rectangle and coordinate is moved to 1000, off screen, so nothing stays
                    // visible or collidable.
                    if (GameOver == true || MenuOn == true)
                    {

                        Oncominginst.Position = 310;

                        Oncominginst.Position2 = 350;
                        Oncominginst.Position3 = 350;
                        Oncominginst.Position4 = 350;

                        Rivalinst.GeishaRec.Y = 1000;
                        Rivalinst.Geisha2Rec.Y = 1000;
                        Rivalinst.NinjaRec.Y = 1000;
                        Rivalinst.NinjaRec2.Y = 1000;
                        Rivalinst.BossRec.Y = 1000;
                        Rivalinst.BossRec2.Y = 1000;
                        Rivalinst.BossRec3.Y = 1000;
                        int i = 0;
                        // The do-while loops cover indices 0 to 98 and then 0 to 89, so these
                        // arrays must hold at least 99 and 90 entries.
                        do
                        {
                            Rivalinst.BigGuy1Pattern[i].Y = 1000;

                            Rivalinst.Ninja1Pattern[i].X = 1000;
                            Rivalinst.Ninja1Pattern[i].Y = 1000;

                            Rivalinst.Boss1Pattern[i].X = 1000;
                            Rivalinst.Boss1Pattern[i].Y = 1000;

                            Rivalinst.Pattern2Rec[i].X = 1000;
                            Rivalinst.Pattern2Rec[i].Y = 1000;
                            Rivalinst.RivalX[i] = 1000;
                            Rivalinst.RivalY[i] = 1000;
                            Rivalinst.EnemyHit[i] = false;
                            i++;
                        }
                        while (i < 99);
                        i = 0;
                        do
                        {
                            Rivalinst.BirdRec[i].Y = 1000;
                            i++;

                        }
                        while (i < 90);
                        i = 0;
                        do
                        {
                            Rivalinst.HornetRec[i].Y = 1000;
                            Rivalinst.HornetRec[i].X = 1000;
                            i++;

                        }
                        while (i < 90);
                    }
                    if (GameOver == false)
                    {
                        EnemyControls(gameTime);

                        Textinst.PlayerScore(TextBatch);
                        // The maths question is drawn while MultiSubMenuTick is at most 2, or
                        // always in GameMode 2.
                        if (Menuinst.MultiSubMenuTick <= 2 || GameMode == 2)
                        {
                            Textinst.Maths(TextBatch);
                        }
                        if (CollisionDetect == false)
                        {
                            PowerUpInst.DisplayPowerUp(OncomingBatch);
                        }


                        Oncominginst.OverLay(OncomingBatch);
                        Oncominginst.ShowBombs(OncomingBatch);

                        // Mode 2 shows a timer; mode 1 without Survival shows lives instead.
                        if (GameMode == 2)
                        {
                            Textinst.ShowTimer(OncomingBatch);
                        }
                        if (GameMode == 1 && Survival == false)
                        {
                            Oncominginst.ShowLives(OncomingBatch);
                        }
                        EndOfLevelFunc(RivalBatch);

                        EndOfLevelFunc(RivalBatch);
                        if (EndOfLeveTick < 300 && Menuinst.MultiSubMenuTick == 2)
                        {

                            TextBatch.Begin();

                            TextBatch.End();

                        }

                        // The correct-answer banner runs for 50 frames, driven by CorrectTick. The
                        // first frame draws at tick 0, and the bonus check fires once, on the
                        // frame where the tick is 1.
                        if (IsCorrect)
                        {
                            if (CorrectTick < 50)
                            {
                                if (CorrectTick == 1)
                                {

                                    // The bonus needs a multiplier of 3, or 6 and above. With
                                    // IntMuliply = 4 nothing is added; with 6, a bomb is shown and
                                    // 2000 points are added.
                                    if (Textinst.IntMuliply == 3 || Textinst.IntMuliply >= 6)
                                    {
                                        Oncominginst.BombShow = true;
                                        ShowTextUp[82] = true;
                                        Textinst.IntScore += 2000;
                                    }
                                }
                                Textinst.Correct(TextBatch);
                            }
                            CorrectTick++;
                            // At tick 50, the streak and totals go up and the banner's alpha and Y
                            // are reset for the next answer.
                            if (CorrectTick >= 50)
                            {
                                Chain++;
                                MathCount++;
                                CorrectTick = 0;
                                AmountRight++;
                                IsCorrect = false;
                                Textinst.AlphaCorrect = 255;
                                Textinst.CorrecRec.Y = 550;
                            }
                        }
                        // The wrong-answer banner also lasts 50 frames. When it ends, the chain is
                        // compared with OldChain to keep the best run, then reset, and
                        // IncorrectPen grows by 1000.
                        if (IsWrong == true)
                        {
                            if (WrongTick < 50)
                            {
                                Textinst.Wrong(TextBatch);
                            }
                            WrongTick++;
                            if (WrongTick >= 50)
                            {
                                if (Chain > OldChain)
                                {
                                    OldChain = Chain;
                                }
                                Chain = 0;
                                MathCount = 0;
                                IncorrectPen += 1000;
                                WrongTick = 0;
                                IsWrong = false;
                                Textinst.AlphaWrong = 255;
                                Textinst.CorrecRec.Y = 550;
                            }
                        }
                    }
                }

                if (GameOver == true)
                {
                    GameOverScreen();
                }

                // This check runs after drawing, so the game-over screen first appears on the next
                // frame. Lives of -1 or a timer below 1 both end the game.
                if (Textinst.IntLives == -1 || Textinst.IntTimer < 1)
                {
                    GameOver = true;
                }
            }
        }
    }
}
