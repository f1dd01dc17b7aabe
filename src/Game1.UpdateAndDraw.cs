/*
 * Runs the game's per-frame logic and drawing for the partial Game1 class. Update first polls four
 * asynchronous store tasks (products, purchase, receipts, gamer UUID), disposing faulted ones and
 * writing status text to m_debugText. It then moves button focus, copies shared values between the
 * component instances (Textinst, Rivalinst, Oncominginst, Menuinst, Roadinst, PowerUpInst,
 * SaveGameInst) and handles back navigation in the menu. During the intro frames it starts the
 * store requests. Draw renders DrawFrame into renderTarget and then stretches that image onto the
 * back buffer. DrawFrame also reads song and fullscreen keys, unlocks trophies, fades the buy
 * screen and decides trial mode from the receipts or from the saved OfflineRecInt flag.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using Ouya.Console.Api;

namespace SuperKillerHornet
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Game
    {        

        protected override void UnloadContent()
        {

        }

        /// <summary>
        /// Called once per frame before Draw. The order matters: faulted tasks are nulled before
        /// any status check reads them, and previousGamePadState is shifted before the new state is
        /// read, so press-edge tests compare this frame with the last one.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // OfflineRecInt 1 is the saved marker that the full game is owned. Clearing
            // TrialSwitch at the top of every frame lets the copies into Menuinst below see the
            // unlocked state before DrawFrame re-checks receipts.
            if (SaveGameInst.OfflineRecInt == 1)
            {
                TrialSwitch = false;
            }

            // Task.Exception is non-null only for a faulted task. Such a task is disposed and set
            // to null, so every later check in this frame and in DrawFrame skips it. This also
            // keeps Result from being read on a faulted task, which would throw.
            if (TaskRequestProducts != null)
            {
                AggregateException taskException = TaskRequestProducts.Exception;
                if (taskException != null)
                {
                    m_debugText = string.Format("Request Products has exception. {0}", taskException);
                    TaskRequestProducts.Dispose();
                    TaskRequestProducts = null;
                }
            }

            if (TaskRequestPurchase != null)
            {
                AggregateException taskException = TaskRequestPurchase.Exception;
                if (taskException != null)
                {
                    m_debugText = string.Format("Request Purchase has exception. {0}", taskException);
                    TaskRequestPurchase.Dispose();
                    TaskRequestPurchase = null;
                    // A failed purchase drops the pending purchase id, just as cancellation and
                    // completion do below.
                    ClearPurchaseId();
                }
            }

            if (TaskRequestReceipts != null)
            {
                AggregateException taskException = TaskRequestReceipts.Exception;
                if (taskException != null)
                {
                    m_debugText = string.Format("Request Receipts has exception. {0}", taskException);
                    TaskRequestReceipts.Dispose();
                    TaskRequestReceipts = null;
                }
            }

            if (TaskRequestGamer != null)
            {
                AggregateException taskException = TaskRequestGamer.Exception;
                if (taskException != null)
                {
                    m_debugText = string.Format("Request Gamer UUID has exception. {0}", taskException);
                    TaskRequestGamer.Dispose();
                    TaskRequestGamer = null;
                }
            }

            m_focusManager.UpdateFocus();

            // Only the button that is currently focused gets its active texture, and every other
            // button is reset to inactive, so at most one is highlighted.
            foreach (var buttonSprite in m_buttons)
            {
                if (buttonSprite == m_focusManager.SelectedButton)
                {
                    buttonSprite.ButtonTexture = buttonSprite.ButtonActive;
                }
                else
                {
                    buttonSprite.ButtonTexture = buttonSprite.ButtonInactive;
                }
            }

            // Status messages are produced only for the task that belongs to the focused button.
            // The other tasks keep running unreported until their button is selected.
            if (m_focusManager.SelectedButton == BtnGetReceipts)
            {
                if (TaskRequestReceipts != null)
                {
                    if (TaskRequestReceipts.IsCanceled)
                    {
                        m_debugText = "Request Receipts has cancelled.";
                    }
                    else if (TaskRequestReceipts.IsCompleted)
                    {
                        m_debugText = "Request Receipts has completed.";
                    }
                }

                // The receipt count sets the range of the receipt focus. Result is read only after
                // the task finished with no fault and no cancel.
                if (TaskRequestReceipts != null && TaskRequestReceipts.Exception == null && !TaskRequestReceipts.IsCanceled && TaskRequestReceipts.IsCompleted && TaskRequestReceipts.Result != null)
                {
                    m_focusManager.UpdateReceiptFocus(TaskRequestReceipts.Result.Count);
                }
            }
            else if (m_focusManager.SelectedButton == BtnGetUUID)
            {
                if (TaskRequestGamer != null)
                {
                    if (TaskRequestGamer.IsCanceled)
                    {
                        m_debugText = "Request Gamer UUID has cancelled.";
                    }
                    else if (TaskRequestGamer.IsCompleted)
                    {
                        m_debugText = string.Format("Request Gamer UUID: {0}", TaskRequestGamer.Result);
                    }
                }

                // While the UUID button is focused, the receipt focus is still kept in step with
                // the receipt count.
                if (TaskRequestReceipts != null && TaskRequestReceipts.Exception == null && !TaskRequestReceipts.IsCanceled && TaskRequestReceipts.IsCompleted && TaskRequestReceipts.Result != null)
                {
                    m_focusManager.UpdateReceiptFocus(TaskRequestReceipts.Result.Count);
                }
            }
            else
            {
                if (m_focusManager.SelectedButton == BtnPurchase)
                {
                    if (TaskRequestPurchase != null)
                    {
                        if (TaskRequestPurchase.IsCanceled)
                        {
                            m_debugText = "Request Purchase has cancelled.";
                            ClearPurchaseId();
                        }
                        else if (TaskRequestPurchase.IsCompleted)
                        {
                            // The purchase task yields a bool, and true is reported as success. In
                            // every completed or cancelled case the pending purchase id is
                            // cleared.
                            if (TaskRequestPurchase.Result == true)
                            {
                                m_debugText = "Request Purchase has completed succesfully.";
                            }
                            else
                            {
                                m_debugText = "Request Purchase has completed with failure.";
                            }

                            ClearPurchaseId();
                        }
                    }
                }
                else if (m_focusManager.SelectedButton == BtnGetProducts)
                {
                    if (TaskRequestProducts != null)
                    {
                        if (TaskRequestProducts.IsCanceled)
                        {
                            m_debugText = "Request Products has cancelled.";
                        }
                        else if (TaskRequestProducts.IsCompleted)
                        {
                            // Reading Result is reached here only for a task that is not faulted,
                            // because faulted product tasks were nulled at the top of this method.
                            if (TaskRequestProducts.Result.Count > 0)
                            {
                                m_debugText = "Request Products has completed with results.";
                            }
                            else
                            {
                                m_debugText = "Request Products has completed without results.";
                            }
                        }
                    }
                }

                // Product focus is refreshed from the product count whenever the product task
                // finished cleanly, whichever non-receipt, non-UUID button has focus.
                if (TaskRequestProducts != null && TaskRequestProducts.Exception == null && !TaskRequestProducts.IsCanceled && TaskRequestProducts.IsCompleted)
                {
                    m_focusManager.UpdateProductFocus(TaskRequestProducts.Result.Count);
                }
            }

            m_focusManager.UpdatePauseFocus(BtnPause);

            // The explosion rectangle follows the player ship, shifted 10 pixels to the left.
            ExploRec.X = Oncominginst.PlayerRec.X - 10;
            ExploRec.Y = Oncominginst.PlayerRec.Y;

            // Once the power-up has moved below y 480, a new first number is drawn from randomiser
            // with the bounds 1 and Difficulty and the current seed.
            if (PowerUpInst.PowerUpY > 480)
            {
                Textinst.IntFirstNumber = Rivalinst.randomiser(1, Textinst.Difficulty, Rivalinst.seed);
            }
            
            // Textinst receives the chain one higher than the stored counter. For example, Chain 2
            // is passed as 3.
            Textinst.Chain = Chain + 1;

            Textinst.CurrentLevel = CurrentLevel;
            Textinst.GameMode = GameMode;

            if (TrialSwitch == true)
            {
                Menuinst.TrialSwitch = true;
            }
            else
            {
                Menuinst.TrialSwitch = false;
            }

            // currentGamePadState is refreshed only further down this method, so this test uses
            // the pad state read in the previous frame.
            if (!currentGamePadState.IsConnected)
            {
                Menuinst.IsKeyboard = true;
            }
            else
            {
                Menuinst.IsKeyboard = false;
            }

            Oncominginst.PlayerAlive = HitBool;
           
            MediaPlayer.Volume = Volume;

            if (MenuOn == true)
            {
                HighScoreSet();
            }

            Menuinst.GameMode = GameMode;

            // SongTick 5 marks the classic track. DrawFrame blocks song cycling while ClassicTrack
            // is true.
            if (Menuinst.SongTick == 5)
            {
                ClassicTrack = true;
            }
            else
            {
                ClassicTrack = false;
            }

            if (Oncominginst.BladeOn == false)
            {
                BladeCombo = 0;
            }

            // The multiplier is capped at 6, which is also the upper threshold for side shots
            // below (3 turns on the first pair and 6 the second).
            if (Textinst.IntMuliply > 6)
            {
                Textinst.IntMuliply = 6;
            }

            Rivalinst.Level = CurrentLevel;
            Roadinst.Level = CurrentLevel;

            // The player stays immune for as long as ImmuneCount is under 100. When ImmuneCount is
            // reset to 0, immune() runs for 100 frames, after which the ship colour is restored to
            // opaque white every frame.
            if (ImmuneCount < 100)
            {
                immune();
                PlayerImmune = true;
            }
            else
            {
                PlayerImmune = false;
                Oncominginst.ShipColor = new Color(255, 255, 255, 255);
            }

            ImmuneCount++;

            // While the menu is shown, the launch strip, launch speed, player and shadow
            // rectangles are reset every frame, so the next run starts from the launch position.
            if (MenuOn == true)
            {
                Roadinst.Launchrec = new Rectangle(20, -2220, 600, 2700);
                Roadinst.LaunchSpeed = 0;
                Roadinst.Launchspeedtick = 0;
                Oncominginst.PlayerRec = new Rectangle(0, 0, 30, 40);
                Oncominginst.HitPointColor.A = 0;
                Oncominginst.ShadowOffSet = 0;
                Oncominginst.StartTick = 0;
                Oncominginst.BiggerTick = 0;
                Oncominginst.ShadowSize = 2;
                Oncominginst.PlayerRecShadow = new Rectangle(0, 0, 30, 40);
            }

            if (Textinst.IntMuliply >= 3)
            {
                Oncominginst.SideShotOn = true;
            }
            else
            {
                Oncominginst.SideShotOn = false;
            }

            if (Textinst.IntMuliply >= 6)
            {
                Oncominginst.SideShotOn2 = true;
            }
            else
            {
                Oncominginst.SideShotOn2 = false;
            }

            Oncominginst.ShipSelector = Menuinst.ShipSelecter;

            PowerUpInst.LetterColor = Textinst.TextColor;

            PowerUpInst.PlusAndMinusPos.X = Oncominginst.PlayerRec.X + 10;
            PowerUpInst.PlusAndMinusPos.Y = Oncominginst.PlayerRec.Y + 40;

            if (GameOver == true)
            {
                Pause = false;
            }

            // Rumble is stopped during play whenever no collision is being detected, and also
            // whenever the menu background's blue channel is below 154.
            if (CollisionDetect == false && MenuOn == false)
            {
                LaserVibe = false;
                GamePad.SetVibration(controllingPlayer, 0, 0);                
            }

            if (Menuinst.BackColor.B < 154)
            {
                LaserVibe = false;
                GamePad.SetVibration(controllingPlayer, 0, 0);
            }

            // The counter stops at 50, so this block and the store requests at the end of Update
            // run only during the first frames. PlaySong is cleared every frame, so a request to
            // play the intro track is acted on once.
            if (IntroMusicTick < 50)
            {
                IntroMusicTick += 1;

                AudioInst.PlayTime = 1;

                if (PlaySong == true)
                {
                    AudioInst.Music();
                }
            }               

            PlaySong = false;

            bool GameHasControl = MediaPlayer.GameHasControl;

            Menuinst.High1 = SaveGameInst.highScore;
            Menuinst.High2 = SaveGameInst.highScore2;
            Menuinst.High3 = SaveGameInst.highScore3;
            Menuinst.High4 = SaveGameInst.highScore4;
            Menuinst.High5 = SaveGameInst.highScore5;

            Menuinst.TempusHigh1 = SaveGameInst.TempushighScore;
            Menuinst.TempusHigh2 = SaveGameInst.TempushighScore2;
            Menuinst.TempusHigh3 = SaveGameInst.TempushighScore3;
            Menuinst.TempusHigh4 = SaveGameInst.TempushighScore4;
            Menuinst.TempusHigh5 = SaveGameInst.TempushighScore5;

            // RandomTime cycles through 0 to 49999, wrapping to 0 when it reaches 50000.
            RandomTime++;

            if (RandomTime == 50000)
            {
                RandomTime = 0;
            }

            Rivalinst.seed = RandomTime + Textinst.IntScore / 5;
            Textinst.TextSeed = RandomTime + Textinst.IntScore / 5;
            Rivalinst.seed = RandomTime + Textinst.IntScore/5;


            // This last assignment is the seed Rivalinst keeps. With RandomTime 100 and IntScore
            // 1000, integer division gives 100 + 500 = 600 for Rivalinst.seed, while TextSeed gets
            // 100 + 200 = 300.
            Rivalinst.seed = RandomTime + Textinst.IntScore/2;
             
            // The number text and both decoy labels are placed on the power-up and its two decoys.
            Textinst.FirstNumberVector.X = PowerUpInst.PowerUpX;
            Textinst.FirstNumberVector.Y = PowerUpInst.PowerUpY;
            Textinst.DecoyTxt1.Y = PowerUpInst.Decoy1.Y;
            Textinst.DecoyTxt1.X = PowerUpInst.Decoy1.X;
            Textinst.DecoyTxt2.Y = PowerUpInst.Decoy2.Y;
            Textinst.DecoyTxt2.X = PowerUpInst.Decoy2.X;

            Rivalinst.PlayerPos = Oncominginst.Oncomingrec.X;
            Rivalinst.PlayerPos2 = Oncominginst.Oncomingrec.Y;

            Oncominginst.Lives = Textinst.IntLives;
            // The old state is saved before the new read, so edge tests later in the frame compare
            // against the previous frame.
            previousGamePadState = currentGamePadState;
            currentGamePadState = GamePad.GetState(PlayerIndex.One);

            var keyboardState = Keyboard.GetState();

            // Back or B on the pad, or Escape or X on the keyboard, counts only on the frame the
            // button goes down. The action is ignored while the trial screen, the buy countdown or
            // the exit splash is active.
            if ((GamePad.GetState(controllingPlayer).Buttons.Back == ButtonState.Pressed && previousGamePadState.Buttons.Back == ButtonState.Released) || (GamePad.GetState(controllingPlayer).Buttons.B == ButtonState.Pressed && previousGamePadState.Buttons.B == ButtonState.Released) || (keyboardState.IsKeyDown(Keys.Escape) && PreviousKeyState3.IsKeyUp(Keys.Escape)  || keyboardState.IsKeyDown(Keys.X) && PreviousKeyState3.IsKeyUp(Keys.X)))
            {
                Vibrate(0, 0);
                LaserVibe = false;
                if (ShowTheTrial == false && BuyTick == 0 && ShowExit == false)
                {
                    readyTick = 0;

                    Menuinst.color1 = Color.White;
                    Menuinst.color2 = Color.White;
                    Menuinst.color3 = Color.White;
                    Menuinst.color4 = Color.White;
                    Menuinst.color5 = Color.White;
                    Menuinst.color6 = Color.White;

                    // Each press goes back one level. MenuTick 1 returns to 0 and resets the
                    // background colour. Without a split menu, SubMenuTick steps 3 to 2, then 2 to
                    // 1, and at 1 MenuTick drops back to 1. The checks run in ascending order, so
                    // a value just changed is not matched again in the same press.
                    if (MenuOn == true)
                    {
                        if (Menuinst.MenuTick == 1)
                        {
                            Menuinst.BackColor = new Color(255, 255, 255, 255);
                            Menuinst.MenuTick = 0;
                        }

                        if (Menuinst.MenuSplit == false)
                        {
                            if (Menuinst.MenuTick > 1 && Menuinst.SubMenuTick == 1)
                            {
                                Menuinst.MenuTick = 1;
                                MenuBack.Play();
                            }

                            if (Menuinst.MenuTick > 1 && Menuinst.SubMenuTick == 2)
                            {
                                Menuinst.SubMenuTick = 1;
                                MenuBack.Play();
                            }

                            if (Menuinst.MenuTick > 1 && Menuinst.SubMenuTick == 3)
                            {
                                Menuinst.SubMenuTick = 2;

                                MenuBack.Play();
                            }
                        }

                        // This is reached only when the split menu was open, because the block
                        // above required MenuSplit false. Leaving the split menu lands on
                        // SubMenuTick 3.
                        if (Menuinst.MenuSplit == true)
                        {
                            Menuinst.MenuSplit = false;
                            Menuinst.SubMenuTick = 3;

                        }

                        Menuinst.SwitchScreen = 0;
                    }
                }
            }

            PreviousKeyState3 = keyboardState;

            // MenuOptions runs before UpdatePlayer, so the mode and multiplier chosen in the menu
            // are in place for this frame's player update.
            MenuOptions();

            TrialMethod();

            UpdatePlayer(gameTime);  

            // IntroMusicTick was incremented above and grows by one per frame up to 50, so each of
            // the values 10, 25 and 45 occurs in a single frame. The store calls are spread across
            // those three frames.
            if (IntroMusicTick < 50)
            {
            if (IntroMusicTick == 10)
            {
                TaskRequestGamer = Activity1.PurchaseFacade.RequestGamerUuid();
            }

            if (IntroMusicTick == 25)
            {
                m_debugText = "Fetching product list...";
                // The catalogue request asks for the single full-game product. The same identifier
                // is matched against receipts in DrawFrame.
                var products = new List<Purchasable>
                {
                    new Purchasable("SKHR_FullGame")
                };

                IList<Purchasable> productList = products;

                // The product and receipt indices are reset before each new request, so focus does
                // not point past the new list.
                m_focusManager.SelectedProductIndex = 0;
                TaskRequestProducts = Activity1.PurchaseFacade.RequestProductList(productList);
            }

             if (IntroMusicTick == 45)
            {
                m_focusManager.SelectedReceiptIndex = 0;
                TaskRequestReceipts = Activity1.PurchaseFacade.RequestReceipts();
            }
            }

            base.Update(gameTime);
        }


        /// <summary>
        /// Applies the game mode chosen in MultiSubMenuTick, but only on level 1 or below. Mode 1
        /// enables auto-bomb and mode 2 disables it; both reset the multiplier to 1 only while
        /// TheTime is under 200. Mode 3 is survival, with the multiplier fixed at 6.
        /// </summary>
        private void MenuOptions()
        {
            if (CurrentLevel <= 1)
            {
                if (Menuinst.MultiSubMenuTick == 1)
                {
                    if (Rivalinst.TheTime < 200)
                    {
                        Textinst.IntMuliply = 1;
                    }

                    AutoBombOn = true;
                    Survival = false;
                }
                if (Menuinst.MultiSubMenuTick == 2)
                {
                    if (Rivalinst.TheTime < 200)
                    {
                        Textinst.IntMuliply = 1;
                    }
                    Survival = false;
                    AutoBombOn = false;
                }
                if (Menuinst.MultiSubMenuTick == 3)
                {
                    // Starting survival at 6 turns on both side-shot pairs in Update. Trophy 3 in
                    // DrawFrame excludes this mode.
                    Textinst.IntMuliply = 6;
                    AutoBombOn = false;
                    Survival = true;
                }
            }
        }

        /// <summary>
        /// Sets the motors to i and e only while LaserVibe is true; otherwise the motors are
        /// stopped. Callers clear LaserVibe first to force a stop whatever arguments they pass.
        /// </summary>
        private void Vibrate(float i, float e)
        {
            if (LaserVibe == true)
            {
                GamePad.SetVibration(controllingPlayer, i, e);
            }
            if (LaserVibe == false)
            {
                GamePad.SetVibration(controllingPlayer, 0, 0);
            }
        }

        private void TrialMethod()
        {
        }

        /// <summary>
        /// Draws one frame into the render target Draw has bound, and also does the input and state
        /// work that runs per draw: fullscreen and song keys, trophy unlocks, the trial prompt, the
        /// saving and buy overlays, and the trial decision from receipts.
        /// </summary>
        protected void DrawFrame(GameTime gameTime)
        {


            var KeyState4 = Keyboard.GetState();

                // An F press passes the current FullScreenToggle as the third argument to
                // InitGraphicsMode and then flips the flag, so the next press passes the other
                // value.
                if (KeyState4.IsKeyDown(Keys.F) == true && PreviousKeyState4.IsKeyUp(Keys.F) == true) 
                {
                    
                    if (FullScreenToggle == false)
                    {
                        InitGraphicsMode(640, 480, false);
                    }
                    else
                    {
                        InitGraphicsMode(640, 480, true);
                    }

                    

                    if (FullScreenToggle == false)
                    {
                        FullScreenToggle = true;
                    }

                        else
                    {
                        FullScreenToggle = false;
                    }
                }

                Menuinst.OverLaySwitch = OverLaySwitch;
                Roadinst.OverLaySwitch = OverLaySwitch;

                if (MenuOn == false && ClassicTrack == false)
                {
                    // S increments first and wraps afterwards. From SongTick 3, it plays track 4
                    // and then resets to 0, so the next press plays 1. Tracks therefore cycle 1 to
                    // 4.
                    if (KeyState4.IsKeyDown(Keys.S) == true && PreviousKeyState4.IsKeyUp(Keys.S) == true)
                    {
                        Menuinst.SongTick++;
                        AudioInst.PlayTime = Menuinst.SongTick;

                        AudioInst.Music();

                        if (Menuinst.SongTick > 3)
                        {
                            Menuinst.SongTick = 0;
                        }


                    }
                    // RightShoulder wraps before incrementing. From 4, the value resets to 0 and
                    // track 1 plays, giving the same 1 to 4 cycle as the S key.
                    if (GamePad.GetState(controllingPlayer).Buttons.RightShoulder == ButtonState.Pressed && previousGamePadState.Buttons.RightShoulder == ButtonState.Released)
                    {
                        if (Menuinst.SongTick > 3)
                        {
                            Menuinst.SongTick = 0;
                        }

                        Menuinst.SongTick++;
                        AudioInst.PlayTime = Menuinst.SongTick;

                        AudioInst.Music();

                    }
                    // LeftShoulder steps backwards. Any value below 2 jumps to 5 before the
                    // decrement, so track 1 goes to 4 and 4 goes to 3.
                    if (GamePad.GetState(controllingPlayer).Buttons.LeftShoulder == ButtonState.Pressed && previousGamePadState.Buttons.LeftShoulder == ButtonState.Released)
                    {
                        if (Menuinst.SongTick < 2)
                        {
                            Menuinst.SongTick = 5;
                        }

                        Menuinst.SongTick--;
                        AudioInst.PlayTime = Menuinst.SongTick;

                        AudioInst.Music();
                    }
                }

                PreviousKeyState4 = KeyState4;


                // A second boss clear unlocks trophy 1 if it is not yet saved. The boss timers and
                // count are reset in either case. Setting UnlockTick to 0 restarts the unlock
                // popup timer.
                if (BossTick >= 2)
                {
                    if (SaveGameInst.Trophy1Unlocked < 1)
                    {
                        UnlockTick = 0;
                        Trophy1Unlocked = true;
                    }


                    Rivalinst.BossTime = 0;
                    Rivalinst.BossTime2 = 0;
                    BossTick = 0;
                }

                if (Roadinst.trophy2Unlock == true)
                {
                    if (SaveGameInst.Trophy2Unlocked < 1)
                    {
                        UnlockTick = 0;
                        Trophy2Unlocked = true;
                        Roadinst.trophy2Unlock = false;
                    }
                }

                // Trophy 3 needs the multiplier to reach 6 outside survival mode, where 6 would be
                // given from the start.
                if (Textinst.IntMuliply == 6 && Menuinst.MultiSubMenuTick < 3 && Survival == false)
                {
                    if (SaveGameInst.Trophy3Unlocked < 1)
                    {
                        UnlockTick = 0;
                        Trophy3Unlocked = true;
                    }
                }
                if (MathCount == 10)
                {
                    if (SaveGameInst.Trophy4Unlocked < 1)
                    {
                        UnlockTick = 0;
                        Trophy4Unlocked = true;
                    }
                }

                // Trophy 5 needs a current score of at least 750000 while none of the ten saved
                // normal or Tempus scores has reached that value. UnlockTick is reset only on the
                // first such frame, while ShowTrop is still false, so the popup is not restarted
                // every frame.
                if (Textinst.IntScore >= 750000 && SaveGameInst.highScore < 750000 && SaveGameInst.highScore2 < 750000 && SaveGameInst.highScore3 < 750000 && SaveGameInst.highScore4 < 750000 && SaveGameInst.highScore5 < 750000 && SaveGameInst.TempushighScore < 750000 && SaveGameInst.TempushighScore2 < 750000 && SaveGameInst.TempushighScore3 < 750000 && SaveGameInst.TempushighScore4 < 750000 && SaveGameInst.TempushighScore5 < 750000)
                {
                    if (ShowTrop == false)
                    {
                        UnlockTick = 0;
                    }
                    if (Textinst.IntHighScore >= 750000)
                    {
                        Trophy5Unlocked = true;
                    }

                    ShowTrop = true;
                }

                // Trophy 6 uses the same scheme as trophy 5, at 1000000 and with ShowTrop2.
                if (Textinst.IntScore >= 1000000 && SaveGameInst.highScore < 1000000 && SaveGameInst.highScore2 < 1000000 && SaveGameInst.highScore3 < 1000000 && SaveGameInst.highScore4 < 1000000 && SaveGameInst.highScore5 < 1000000 && SaveGameInst.TempushighScore < 1000000 && SaveGameInst.TempushighScore2 < 1000000 && SaveGameInst.TempushighScore3 < 1000000 && SaveGameInst.TempushighScore4 < 1000000 && SaveGameInst.TempushighScore5 < 1000000)
                {
                    if (ShowTrop2 == false)
                    {
                        UnlockTick = 0;
                    }

                    if (Textinst.IntHighScore >= 1000000)
                    {
                        Trophy6Unlocked = true;
                    }

                    ShowTrop2 = true;

                }

                PowerUpInst.PowerUpSeed = Rivalinst.PlayerPos + RandomTime;

                // This clears the currently bound target, which Draw has set to renderTarget.
                base.GraphicsDevice.Clear(Color.Black);


                // On the trial prompt, B dismisses it and A starts a purchase. Any exception from
                // PurchaseMethod is caught, so the frame continues drawing.
                if (ShowTheTrial == true && BuyTick >= 2 && ShowBuyScreen == false)
                {
                    if (GamePad.GetState(controllingPlayer).Buttons.B == ButtonState.Pressed && previousGamePadState.Buttons.B == ButtonState.Released)
                    {
                        ShowTheTrial = false;
                    }

                    if (GamePad.GetState(controllingPlayer).Buttons.A == ButtonState.Pressed && previousGamePadState.Buttons.A == ButtonState.Released)
                    {
                        try
                        {
                            PurchaseMethod();
                        }
                        catch
                        {
                        }

                    }
                }

                // The base call draws the registered components first. The overlays below are
                // drawn afterwards, so they appear on top.
                base.Draw(gameTime);

                Oncominginst.Bomb(OncomingBatch);

                if (Oncominginst.BombScale > 0.1 && Oncominginst.BombScale < 0.8)
                {
                    ShowTextUp[80] = true;
                }

                if (Debug == true)
                {
                    RivalBatch.Begin();
                    RivalBatch.DrawString(Textinst.Font1, "Current G/T: " + Rivalinst.TheTime, new Vector2(0, 0), Color.White);
                    RivalBatch.DrawString(Textinst.Font1, "Currect B/T: " + Roadinst.CurretPositionTick + "    Level: " + Roadinst.Level, new Vector2(0, 25), Color.White);
                    RivalBatch.End();
                }

                // In trial mode, the buy screen appears once boss time reaches 3600, and the game
                // pauses once the screen's alpha is above 245.
                if (Rivalinst.BossTime >= 3600 && TrialSwitch == true)
                {
                    ShowBuyScreen = true;

                    if (BuyScreenColor.A > 245)
                    {
                        Pause = true;
                    }
                }

                if (TrialSwitch == false)
                {
                    ShowBuyScreen = false;
                }


                // The saving message stays on screen for 21 frames. ShowSaveTick counts up to 21
                // while it is shown, and the check below then hides it and resets the count.
                if (ShowSaving == true)
                {
                    TextBatch.Begin();
                    TextBatch.DrawString(Textinst.Font1, "Saving...", new Vector2(100, 390), Color.White);
                    TextBatch.DrawString(Textinst.Font1, "Do not turn off the console!", new Vector2(100, 420), Color.White);
                    TextBatch.End();

                    Menuinst.ShowingSave = true;

                    ShowSaveTick += 1;
                }

                if (ShowSaveTick > 20)
                {
                    ShowSaving = false;
                    Menuinst.ShowingSave = false;
                    ShowSaveTick = 0;
                }
             

                // PauseMethod draws before the buy screen, so the buy screen is layered over the
                // pause display.
                PauseMethod(gameTime);

                if (ShowBuyScreen == true)
                {
                    // NonPremultiplied blending lets BuyScreenColor.A fade the image in. The alpha
                    // rises by 1 per frame and stops at 250, and rumble is stopped from 245
                    // onward.
                    TextBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
                    if (BuyScreenColor.A < 250)
                    {
                        BuyScreenColor.A += 1;
                    }

                    if (BuyScreenColor.A >= 245)
                    {
                        LaserVibe = false;
                        Vibrate(0, 0);
                    }

                    TextBatch.Draw(BuyScreen, BuyScreenRec, BuyScreenColor);
                    TextBatch.End();
                }

                if (Pause == false)
                {
                    PowerUpInst.LifeUpAnim(RivalBatch);
                }

                if (MenuOn == false)
                {
                    if (Pause == false && MenuOn == false && GameOver == false)
                    {
                        ScoreUpText(OncomingBatch);
                        ScoreUpText(OncomingBatch);
                    }
                    Roadinst.DrawSides(MenuBatch);
                }

                if (TrialSwitch == false)
                {
                    ShowTrophy(OncomingBatch);
                }

                if (ShowExit == true)
                {
                    ExitSplashMethod();
                }


                // Trial mode is decided every frame. If the receipts arrived cleanly, any receipt
                // whose identifier matches the full-game id exactly (ordinal, case-sensitive)
                // unlocks the game and saves OfflineRecInt 1. If no receipt matches, TrialSwitch
                // is left as it was. Without usable receipts, the saved flag decides.
                if (TaskRequestReceipts != null && TaskRequestReceipts.Exception == null && !TaskRequestReceipts.IsCanceled && TaskRequestReceipts.IsCompleted && TaskRequestReceipts.Result != null)
                {
                    for (int i = 0; i < TaskRequestReceipts.Result.Count; i++)
                    {
                        var receipt = TaskRequestReceipts.Result[i];
                        if (receipt == null || !string.Equals(receipt.Identifier, "SKHR_FullGame", StringComparison.Ordinal))
                        {
                            continue;
                        }

                        ShowTheTrial = false;
                        TrialSwitch = false;
                        SaveGameInst.OfflineRecInt = 1;
                        SaveGameInst.OfflineRecSave();
                    }
                }
                else if (SaveGameInst.OfflineRecInt != 1)
                {
                    TrialSwitch = true;

                }
                else if (SaveGameInst.OfflineRecInt == 1)
                {
                    TrialSwitch = false;

                }
            
        }

        /// <summary>
        /// Draws the scene offscreen and then presents it. DrawFrame renders into renderTarget,
        /// SetRenderTarget(null) switches back to the back buffer, and the whole target is drawn
        /// stretched over the presentation bounds.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.SetRenderTarget(renderTarget);
            GraphicsDevice.Clear(Color.Black);

            DrawFrame(gameTime);

            GraphicsDevice.SetRenderTarget(null);

            // Sampler slot 0 is set to point sampling just before the stretched draw of the
            // offscreen image.
            GraphicsDevice.SamplerStates[0] = SamplerState.PointClamp;
            RivalBatch.Begin();
            RivalBatch.Draw(renderTarget, GraphicsDevice.PresentationParameters.Bounds, Color.White);
            RivalBatch.End();

            base.Draw(gameTime);
        }

        
    }
}
