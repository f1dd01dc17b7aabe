/*
 * Runs one frame of menu and pause input. It reads the keyboard and gamepad and turns held keys
 * and buttons into single presses by comparing each one with the state saved on the previous call.
 * It then moves the menu between its screens by changing Menuinst.MenuTick and its related
 * counters. The buy screen, exit prompt, title screens, option list, tutorial pages and pre-game
 * sub menus (ship, lives mode, music and volume) each have a block guarded by those flags. The
 * blocks run in order within one frame, so a change made by an early block is already visible to
 * later ones. Key presses are judged against PreviousKeyState, which is written only at the very
 * end, while button presses compare against previousGamePadState and stick moves read
 * currentGamePadState, neither of which is assigned in this method.
 */
using System.Linq;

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
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        private void UpdatePlayer(GameTime gameTime)
        {
            // Read once per frame and compared with PreviousKeyState in every key test below. The
            // pair only works as a press detector because PreviousKeyState is overwritten with
            // this value as the last step of the method, so a key held down counts on its first
            // frame only.
            KeyboardState CurrentKeyboardState = Keyboard.GetState();
            GamePadState Gamepad = GamePad.GetState(controllingPlayer);

            // While the buy screen is shown, receipts are polled on a frame counter, A buys and B
            // closes. Both buttons are ignored until the alpha of BuyScreenColor is above 245, so
            // a press only counts once the screen is drawn at nearly full opacity. The exit prompt
            // and the title-screen handling below both require ShowBuyScreen to be false, so they
            // do nothing while this screen is up.
            if (ShowBuyScreen == true)
            {
                TrialTick2 ++;

                // TrialTick2 counts frames, and when it passes 30 it goes back to 0. A new receipt
                // request therefore goes out on every 31st frame the buy screen stays open (frames
                // 31, 62, 93 and so on). The selected receipt index is reset to 0 before each
                // request, and the returned task replaces whatever TaskRequestReceipts held
                // before.
                if (TrialTick2 > 30)
                {
                    m_focusManager.SelectedReceiptIndex = 0;
                    TaskRequestReceipts = Activity1.PurchaseFacade.RequestReceipts();
                    TrialTick2 = 0;
                }

                GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                GamePadButtons Buttons = CurrentState.Buttons;

                // A press counts only on the frame the button changes from released to pressed,
                // judged against previousGamePadState. Holding A therefore calls PurchaseMethod
                // once rather than every frame.
                if (Buttons.A == ButtonState.Pressed)
                {
                    if (previousGamePadState.Buttons.A == ButtonState.Released && BuyScreenColor.A > 245)
                    {
                        PurchaseMethod();
                    }
                }

                GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                GamePadButtons Buttons1 = CurrentState1.Buttons;

                // Closing sets the alpha back to 0, which also keeps both the A and B gates above
                // shut until something raises it past 245 again. It then clears ShowBuyScreen and
                // calls GameReset, so the blocks that wait on ShowBuyScreen being false become
                // active from this point in the frame.
                if (Buttons1.B == ButtonState.Pressed)
                {
                    if (previousGamePadState.Buttons.B == ButtonState.Released && BuyScreenColor.A > 245)
                    {
                        BuyScreenColor.A = 0;
                        ShowBuyScreen = false;
                        GameReset();
                    }
                }
            }

            //if we are on the menu screen, update the menu screen

            if (MenuOn == true)
            {
                // Everything in this branch runs only while the menu is up. The seed moves on by
                // one every menu frame, and PowerUpInst.CollectedNumber is refreshed each frame
                // from Rivalinst.randomiser with the bounds 7 and 19 and that seed. The value it
                // holds when the menu closes therefore depends on how many menu frames passed.
                Rivalinst.seed++;

                PowerUpInst.CollectedNumber = Rivalinst.randomiser(7, 19, Rivalinst.seed);

                // Exit prompt, opened by entry 5 of the main list. ExitTick counts frames from the
                // next frame on, and all prompt input is ignored until it passes 2. If the prompt
                // opens on frame N, ExitTick reads 1 on N+1, 2 on N+2 and 3 on N+3, so the press
                // that opened it cannot also confirm it. Confirmation is accepted from the third
                // frame after opening.
                if (ShowExit == true && ShowBuyScreen == false)
                {
                    ExitTick++;

                    if (ExitTick > 2)
                    {

                        // Enter or Z confirms. All ten SaveGameInst save calls run in this fixed
                        // order before Exit is called. The A and Y handlers below repeat the same
                        // sequence, so a change to what is saved on exit has to be made in all
                        // three places.
                        if ((CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter)|| CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z)))
                        {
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

                            Exit();
                        }

                        GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons = CurrentState.Buttons;

                        // A and Y confirm with the same save-then-exit sequence as Enter and Z.
                        // While the prompt is open, the option list below is skipped because it
                        // requires ShowExit to be false, so these presses do not also move or pick
                        // a menu entry.
                        if (Buttons.A == ButtonState.Pressed)
                        {
                            if (previousGamePadState.Buttons.A == ButtonState.Released)
                            {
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

                                Exit();
                            }
                        }

                        GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons1 = CurrentState1.Buttons;

                        if (Buttons1.Y == ButtonState.Pressed)
                        {
                            if (previousGamePadState.Buttons.Y == ButtonState.Released)
                            {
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

                                Exit();
                            }
                        }

                        // Escape or B cancels: MenuBack plays, the prompt closes, and ExitTick
                        // returns to 0 so the three-frame input delay starts over the next time
                        // entry 5 opens the prompt.
                        if ((CurrentKeyboardState.IsKeyDown(Keys.Escape) && PreviousKeyState.IsKeyUp(Keys.Escape)))
                        {
                            MenuBack.Play();

                            ShowExit = false;
                            ExitTick = 0;
                        }

                        GamePadState CurrentState2 = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons2 = CurrentState2.Buttons;

                        if (Buttons2.B == ButtonState.Pressed)
                        {
                            if (previousGamePadState.Buttons.B == ButtonState.Released)
                            {
                                MenuBack.Play();

                                ShowExit = false;
                                ExitTick = 0;
                            }
                        }

                        GamePadState CurrentState3 = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons3 = CurrentState3.Buttons;

                        // The block above has already closed the prompt on this press.
                        if (Buttons3.B == ButtonState.Pressed && ShowExit == true)
                        {
                            if (previousGamePadState.Buttons.B == ButtonState.Released)
                            {
                                MenuBack.Play();

                                ShowExit = false;
                                ExitTick = 0;
                            }
                        }
                    }

                }

                // MenuTick 1 is the main option list. In trial mode, receipts are requested on
                // TrialTick1 every 31st frame, the same cadence as the buy screen's counter. Y
                // calls PurchaseMethod on the frame it is first pressed, and only while
                // TrialSwitch is on.
                if (Menuinst.MenuTick == 1)
                {
                    if (TrialSwitch == true)
                    {
                        TrialTick1++;
                        if (TrialTick1 > 30)
                        {
                            m_focusManager.SelectedReceiptIndex = 0;
                            TaskRequestReceipts = Activity1.PurchaseFacade.RequestReceipts();

                            TrialTick1 = 0;
                        }
                    }

                    GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                    GamePadButtons Buttons = CurrentState.Buttons;

                    if (Buttons.Y == ButtonState.Pressed)
                    {
                        if (previousGamePadState.Buttons.Y == ButtonState.Released && TrialSwitch == true)
                        {
                            PurchaseMethod();
                        }
                    }
                }

                // MenuTick 5 pages through the tutorial using Tutinc. The Right key or right
                // shoulder moves one page forward, and the Left key or left shoulder one page
                // back. Key and shoulder steps taken in the same frame add up.
                if (Menuinst.MenuTick == 5)
                {
                    if ((CurrentKeyboardState.IsKeyDown(Keys.Right) && PreviousKeyState.IsKeyUp(Keys.Right)))
                    {
                        Menuinst.Tutinc += 1;
                    }

                    if ((CurrentKeyboardState.IsKeyDown(Keys.Left) && PreviousKeyState.IsKeyUp(Keys.Left)))
                    {
                        Menuinst.Tutinc -= 1;
                    }

                    GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                    GamePadButtons Buttons = CurrentState.Buttons;

                    if (Buttons.RightShoulder == ButtonState.Pressed)
                    {
                        if (previousGamePadState.Buttons.RightShoulder == ButtonState.Released)
                        {
                            Menuinst.Tutinc += 1;
                        }
                    }

                    GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                    GamePadButtons Buttons1 = CurrentState1.Buttons;

                    if (Buttons1.LeftShoulder == ButtonState.Pressed)
                    {
                        if (previousGamePadState.Buttons.LeftShoulder == ButtonState.Released)
                        {
                            Menuinst.Tutinc -= 1;
                        }
                    }

                    // Moving past either end leaves the tutorial. From page 7 a forward press
                    // makes 8, and from page 1 a back press makes 0; both return to the main list
                    // and set Tutinc back to 1, so the next visit starts on the first page.
                    if (Menuinst.Tutinc <= 0 || Menuinst.Tutinc >= 8)
                    {
                        Menuinst.MenuTick = 1;
                        Menuinst.Tutinc = 1;
                    }
                }

                // Title and start screens, MenuTick -1, 0 and 4, are handled only while the buy
                // screen is hidden.
                if (ShowBuyScreen == false)
                {
                    if (Menuinst.MenuTick == 0 || Menuinst.MenuTick == 4 || Menuinst.MenuTick == -1)
                    {
                        if (Menuinst.MenuTick == 0)
                        {
                            if (CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z))
                            {
                            }

                            // On MenuTick 0 the controlling pad is chosen again every frame. It
                            // falls back to One, then pads One to Four are scanned in order and
                            // the first one holding A wins; if pads Two and Three both hold A, Two
                            // is chosen. The A tests that follow read controllingPlayer, so the
                            // pad that pressed A is the one whose state is checked.
                            controllingPlayer = PlayerIndex.One;

                            for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++)
                            {
                                GamePadState state2 = GamePad.GetState(player);
                                GamePadButtons gamePadButtons2 = state2.Buttons;
                                if (gamePadButtons2.A == ButtonState.Pressed)
                                {
                                    controllingPlayer = player;
                                    break;
                                }
                            }

                        }

                        //enter pressed
                        if (CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z))
                        {
                            // From MenuTick 0 or 4, a press starts a fresh session: GameReset
                            // runs, OptionChoice goes back to 1 so the first entry is highlighted,
                            // and MenuTick becomes 1. The option list block further down tests
                            // MenuTick == 1 later in this same frame. That same press can
                            // therefore also reach its selection handlers unless
                            // Menuinst.BackColor.B is 152 or more.
                            if (Menuinst.MenuTick == 0 || Menuinst.MenuTick == 4)
                            {
                                GamePad.GetState(controllingPlayer);

                                LaserVibe = true;
                                Vibrate(.4f, .4f);
                                OptionChoice = 1;

                                GameReset();

                                IntroBoom.Play();
                                Menuinst.MenuTick = 1;

                                BombEffectVec.Y = -30;
                                BombActive = false;
                            }

                            // MenuTick -1 advances to 0. This test comes after the 0-or-4 test
                            // inside the same handler, so the advance does not also start a
                            // session with the same Enter or Z press.
                            if (Menuinst.MenuTick == -1)
                            {
                                Menuinst.MenuTick = 0;
                                BombActive = false;
                            }
                        }
                        
                        //a pressed
                        GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons1 = CurrentState1.Buttons;
                        // The A button mirrors the Enter and Z handling above, with the 0-or-4
                        // test again placed before the -1 test, for the same reason.
                        if (Buttons1.A == ButtonState.Pressed)
                        {
                            //a just pressed
                            if (previousGamePadState.Buttons.A == ButtonState.Released)
                            {
                                if (Menuinst.MenuTick == 0 || Menuinst.MenuTick == 4)
                                {
                                    GamePad.GetState(controllingPlayer);

                                    LaserVibe = true;
                                    Vibrate(.4f, .4f);
                                    OptionChoice = 1;
                                    IntroBoom.Play();

                                    GameReset();

                                    Menuinst.MenuTick = 1;

                                    BombEffectVec.Y = -30;
                                    BombActive = false;
                                }

                                if (Menuinst.MenuTick == -1)
                                {
                                    Menuinst.MenuTick = 0;
                                    BombActive = false;
                                }
                            }
                        }

                        if (Menuinst.MenuTick == -1)
                        {
                            if ((CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z)))
                            {
                                if (Menuinst.MenuTick == -1)
                                {
                                    Menuinst.MenuTick = 0;
                                }
                            }
                        }
                        
                        //a pressed
                        GamePadState CurrentState2 = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons2 = CurrentState2.Buttons;
                        if (Buttons2.A == ButtonState.Pressed)
                        {
                            //a just pressed
                            if (previousGamePadState.Buttons.A == ButtonState.Released)
                            {
                                if (Menuinst.MenuTick == -1)
                                {
                                    Menuinst.MenuTick = 0;
                                }
                            }
                        }

                    }
                }

                // Main option list, handled only while neither the trial notice nor the exit
                // prompt is showing. Arrow keys, the left stick and the d-pad each move
                // OptionChoice by one, and the result is wrapped into 1 to 5 further down.
                if (Menuinst.MenuTick == 1 && ShowTheTrial == false && ShowExit == false)
                {
                    //arrow pressed
                    if ((CurrentKeyboardState.IsKeyDown(Keys.Right) && PreviousKeyState.IsKeyUp(Keys.Right)))
                    {
                        OptionChoice = OptionChoice + 1;
                        MenuMove.Play();
                    }
                    //arrow pressed
                    if ((CurrentKeyboardState.IsKeyDown(Keys.Left) && PreviousKeyState.IsKeyUp(Keys.Left)))
                    {
                        OptionChoice = OptionChoice - 1;

                        MenuMove.Play();
                    }

                    //thumbstick check - R
                    if (currentGamePadState.ThumbSticks.Left.X >= MenuSensStart)
                    {
                        // The stick counts as one step only on the frame its X value first reaches
                        // MenuSensStart, while the previous frame's X was still short of it.
                        // Holding the stick over therefore does not keep scrolling; it must return
                        // inside the threshold before it can step again.
                        if (previousGamePadState.ThumbSticks.Left.X < MenuSensStart)
                        {
                            OptionChoice = OptionChoice + 1;
                            MenuMove.Play();
                        }
                    }
                    //thumbstick check - L
                    if (currentGamePadState.ThumbSticks.Left.X <= -MenuSensStart)
                    {
                        if (previousGamePadState.ThumbSticks.Left.X > -MenuSensStart)
                        {
                            OptionChoice = OptionChoice - 1;
                            MenuMove.Play();
                        }
                    }

                    //d-pad check
                    GamePadState DPadState = GamePad.GetState(controllingPlayer);
                    // The d-pad is read fresh from the controlling pad, while the stick tests
                    // above use the currentGamePadState field. Both are compared with
                    // previousGamePadState.
                    GamePadDPad DPads = DPadState.DPad;
                    if (DPads.Right == ButtonState.Pressed)
                    {
                        if (previousGamePadState.DPad.Right == ButtonState.Released)
                        {
                            MenuMove.Play();
                            OptionChoice = OptionChoice + 1;
                        }
                    }
                    //d-pad check
                    if (DPads.Left == ButtonState.Pressed)
                    {
                        if (previousGamePadState.DPad.Left == ButtonState.Released)
                        {
                            MenuMove.Play();
                            OptionChoice = OptionChoice - 1;
                        }
                    }

                    // OptionChoice wraps over 1 to 5: a Right press on 5 gives 6, which becomes 1,
                    // and a Left press on 1 gives 0, which becomes 5. The wrap runs once after all
                    // inputs, so the Right key and d-pad right together take 4 to 6 and then to 1.
                    if (OptionChoice > 5)
                    {
                        OptionChoice = 1;

                    }

                    if (OptionChoice < 1)
                    {
                        OptionChoice = 5;
                    }

                    // The highlight is repainted only while BackColor.B is at most 160. The chosen
                    // entry gets opaque white and the other four a dim grey with alpha 100.
                    // Selection below uses the stricter B < 152, so while B is between 152 and 160
                    // the highlight follows OptionChoice but no entry can be chosen.
                    if (Menuinst.BackColor.B <= 160)
                    {
                        //left choice
                        if (OptionChoice == 1)
                        {
                            Menuinst.OptionColor1 = new Color(255, 255, 255, 255);
                            Menuinst.OptionColor2 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor3 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor4 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor5 = new Color(100, 100, 100, 100);

                        }

                        if (OptionChoice == 2)
                        {
                            Menuinst.OptionColor1 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor2 = new Color(255, 255, 255, 255);
                            Menuinst.OptionColor3 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor4 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor5 = new Color(100, 100, 100, 100);

                        }

                        if (OptionChoice == 3)
                        {
                            Menuinst.OptionColor1 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor2 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor3 = new Color(255, 255, 255, 255);
                            Menuinst.OptionColor4 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor5 = new Color(100, 100, 100, 100);

                        }

                        if (OptionChoice == 4)
                        {
                            Menuinst.OptionColor1 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor2 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor3 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor4 = new Color(255, 255, 255, 255);
                            Menuinst.OptionColor5 = new Color(100, 100, 100, 100);

                        }

                        if (OptionChoice == 5)
                        {
                            Menuinst.OptionColor1 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor2 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor3 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor4 = new Color(100, 100, 100, 100);
                            Menuinst.OptionColor5 = new Color(255, 255, 255, 255);

                        }
                    }

                    //choice button pressed
                    if (Menuinst.MenuTick == 1)
                    {
                        // Entry 1 sets GameMode 1, fills the three intro lines, restarts DoorsTick
                        // at 0 and moves to MenuTick 2, the pre-game sub menus. MusicChoice is set
                        // to 0, which the selector code later treats like 1 because its first case
                        // tests for 1 or less.
                        if (Menuinst.BackColor.B < 152 && OptionChoice == 1)
                        {
                            if ((CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z)))
                            {

                                GameMode = 1;//class

                                Textinst.FirstIntroTxt = "         Big Multiplier = Big Points ";
                                Textinst.SecondIntroTxt = "           Powerup at X5 and X10 ";
                                Textinst.ThirdIntroTxt = "             Watch You Hit point!!!";

                                Menuinst.DoorsTick = 0;
                                Slam.Play();
                                MenuSelect.Play();
                                Menuinst.MenuTick = 2;
                                MusicChoice = 0;

                                //menu music from the "choice" methods
                                PlaySong = true;

                            }

                            GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons = CurrentState.Buttons;

                            if (Buttons.Start == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.Start == ButtonState.Released)
                                {

                                    GameMode = 1;//class
                                    Textinst.FirstIntroTxt = "         Big Multiplier = Big Points ";
                                    Textinst.SecondIntroTxt = "           Powerup at X5 and X10 ";
                                    Textinst.ThirdIntroTxt = "             Watch You Hit point!!!";
                                    Menuinst.DoorsTick = 0;
                                    Slam.Play();
                                    MenuSelect.Play();
                                    Menuinst.MenuTick = 2;
                                    MusicChoice = 0;

                                    //menu music from the "choice" methods
                                    PlaySong = true;

                                }
                            }

                            GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons1 = CurrentState1.Buttons;
                            if (Buttons1.A == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.A == ButtonState.Released)
                                {

                                    GameMode = 1;//class
                                    Textinst.FirstIntroTxt = "         Big Multiplier = Big Points ";
                                    Textinst.SecondIntroTxt = "           Powerup at X5 and X10 ";
                                    Textinst.ThirdIntroTxt = "             Watch You Hit point!!!";
                                    Menuinst.DoorsTick = 0;
                                    Slam.Play();
                                    MenuSelect.Play();
                                    Menuinst.MenuTick = 2;
                                    MusicChoice = 0;

                                    //menu music from the "choice" methods
                                    PlaySong = true;
                                }
                            }
                        }


                        // Entry 2 opens the trial notice instead when TrialSwitch is on. Otherwise
                        // it acts like entry 1 but sets GameMode 2 and a different first intro
                        // line. Showing the notice sets ShowTheTrial, which stops the whole option
                        // list block from running on later frames.
                        if (Menuinst.BackColor.B < 152 && OptionChoice == 2)
                        {
                            if ((CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z)))
                            {
                                if (TrialSwitch == true)
                                {
                                    ShowTheTrial = true;
                                }
                                else
                                {
                                    GameMode = 2;
                                    //strings
                                    Textinst.FirstIntroTxt = "            Correct answer = Time";
                                    Textinst.SecondIntroTxt = "           Powerup at X5 and X10 ";
                                    Textinst.ThirdIntroTxt = "            Watch You Hit point!!!";

                                    Menuinst.DoorsTick = 0;

                                    MenuSelect.Play();
                                    Slam.Play();
                                    Menuinst.MenuTick = 2;
                                    MusicChoice = 0;

                                    //menu music from the "choice" methods
                                    PlaySong = true;

                                }
                            }

                            GamePadState CurrentState2 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons2 = CurrentState2.Buttons;
                            if (Buttons2.Start == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.Start == ButtonState.Released)
                                {
                                    if (TrialSwitch == true)
                                    {
                                        ShowTheTrial = true;
                                    }
                                    else
                                    {
                                        GameMode = 2;
                                        Textinst.FirstIntroTxt = "            Correct answer = Time";
                                        Textinst.SecondIntroTxt = "           Powerup at X5 and X10 ";
                                        Textinst.ThirdIntroTxt = "            Watch You Hit point!!!";
                                        Menuinst.DoorsTick = 0;
                                        MenuSelect.Play();
                                        Slam.Play();
                                        Menuinst.MenuTick = 2;
                                        MusicChoice = 0;

                                        //menu music from the "choice" methods
                                        PlaySong = true;

                                    }
                                }
                            }

                            GamePadState CurrentState3 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons3 = CurrentState3.Buttons;
                            if (Buttons3.A == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.A == ButtonState.Released)
                                {
                                    if (TrialSwitch == true)
                                    {
                                        ShowTheTrial = true;
                                    }
                                    else
                                    {
                                        GameMode = 2;
                                        Textinst.FirstIntroTxt = "            Correct answer = Time";
                                        Textinst.SecondIntroTxt = "           Powerup at X5 and X10 ";
                                        Textinst.ThirdIntroTxt = "            Watch You Hit point!!!";
                                        Menuinst.DoorsTick = 0;
                                        Slam.Play();
                                        MenuSelect.Play();
                                        Menuinst.MenuTick = 2;
                                        MusicChoice = 0;

                                        //menu music from the "choice" methods
                                        PlaySong = true;

                                    }
                                }
                            }

                        }

                        // Entry 3 plays MenuSelect first, then either shows the trial notice or
                        // moves to MenuTick 3, so the sound plays in both cases.
                        if (Menuinst.BackColor.B < 152 && OptionChoice == 3)
                        {

                            if ((CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z)))
                            {
                                MenuSelect.Play();

                                if (TrialSwitch == true)
                                {
                                    ShowTheTrial = true;
                                }
                                else
                                {
                                    Menuinst.MenuTick = 3;
                                }

                            }

                            if (GamePad.GetState(controllingPlayer).Buttons.Start == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.Start == ButtonState.Released)
                                {
                                    MenuSelect.Play();

                                    if (TrialSwitch == true)
                                    {
                                        ShowTheTrial = true;
                                    }
                                    else
                                    {
                                        Menuinst.MenuTick = 3;
                                    }
                                }
                            }

                            GamePadState CurrentState5 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons5 = CurrentState5.Buttons;

                            if (Buttons5.A == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.A == ButtonState.Released)
                                {
                                    MenuSelect.Play();

                                    if (TrialSwitch == true)
                                    {
                                        ShowTheTrial = true;
                                    }
                                    else
                                    {
                                        Menuinst.MenuTick = 3;
                                    }
                                }
                            }

                        }

                        // Entry 4 opens the tutorial on its first page by setting MenuTick to 5
                        // and Tutinc to 1.
                        if (Menuinst.BackColor.B < 152 && OptionChoice == 4)
                        {
                            if ((CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z)))
                            {
                                MenuSelect.Play();
                                Menuinst.MenuTick = 5;
                                Menuinst.Tutinc = 1;
                            }

                            GamePadState CurrentState6 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons6 = CurrentState6.Buttons;

                            if (Buttons6.Start == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.Start == ButtonState.Released)
                                {
                                    MenuSelect.Play();
                                    Menuinst.MenuTick = 5;
                                    Menuinst.Tutinc = 1;
                                }
                            }

                            GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons1 = CurrentState1.Buttons;

                            if (Buttons1.A == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.A == ButtonState.Released)
                                {
                                    MenuSelect.Play();
                                    Menuinst.MenuTick = 5;
                                    Menuinst.Tutinc = 1;
                                }
                            }

                        }

                        // Entry 5 opens the exit prompt. The prompt block near the top of this
                        // branch handles it, and its input delay starts counting on the next
                        // frame.
                        if (Menuinst.BackColor.B < 152 && OptionChoice == 5)
                        {
                            if ((CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z)))
                            {
                                MenuSelect.Play();
                                ShowExit = true;
                            }

                            GamePadState CurrentState6 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons6 = CurrentState6.Buttons;

                            if (Buttons6.Start == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.Start == ButtonState.Released)
                                {
                                    MenuSelect.Play();
                                    ShowExit = true;
                                }
                            }

                            GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                            GamePadButtons Buttons1 = CurrentState1.Buttons;

                            if (Buttons1.A == ButtonState.Pressed)
                            {
                                if (previousGamePadState.Buttons.A == ButtonState.Released)
                                {
                                    MenuSelect.Play();
                                    ShowExit = true;
                                }
                            }

                            base.Update(gameTime);
                        }
                    }
                }

                // Music and volume sub menu. It runs on MenuTick 2 once SubMenuTick has reached 3
                // or more and BackColor.B is below 152. Left and Right from keys, stick and d-pad
                // move MusicChoice and wrap it into 1 to 3 after every single step. Coming from
                // the option list, the first Left goes from 0 to -1 and wraps to 3, and the first
                // Right goes from 0 to 1.
                if (Menuinst.MenuTick == 2 && Menuinst.BackColor.B < 152 && Menuinst.SubMenuTick >= 3)
                {
                    if ((CurrentKeyboardState.IsKeyDown(Keys.Left) && PreviousKeyState.IsKeyUp(Keys.Left)))
                    {
                        MusicChoice -= 1;
                        if (MusicChoice > 3)
                        {
                            MusicChoice = 1;
                        }

                        if (MusicChoice < 1)
                        {
                            MusicChoice = 3;
                        }
                    }

                    //arrow pressed - R
                    if ((CurrentKeyboardState.IsKeyDown(Keys.Right) && PreviousKeyState.IsKeyUp(Keys.Right)))
                    {
                        MusicChoice += 1;
                        if (MusicChoice > 3)
                        {
                            MusicChoice = 1;
                        }

                        if (MusicChoice < 1)
                        {
                            MusicChoice = 3;
                        }
                    }

                    //thumbstick check - L
                    if (currentGamePadState.ThumbSticks.Left.X <= -MenuSensStart)
                    {
                        if (previousGamePadState.ThumbSticks.Left.X > -MenuSensStart)
                        {
                            MusicChoice -= 1;
                            if (MusicChoice > 3)
                            {
                                MusicChoice = 1;
                            }

                            if (MusicChoice < 1)
                            {
                                MusicChoice = 3;
                            }
                        }
                    }

                    //thumbstick check - R
                    if (currentGamePadState.ThumbSticks.Left.X >= MenuSensStart)
                    {
                        if (previousGamePadState.ThumbSticks.Left.X < MenuSensStart)
                        {
                            MusicChoice += 1;
                            if (MusicChoice > 3)
                            {
                                MusicChoice = 1;
                            }

                            if (MusicChoice < 1)
                            {
                                MusicChoice = 3;
                            }
                        }
                    }

                    //d-pad check
                    GamePadState CurrentState1 = GamePad.GetState(controllingPlayer);
                    // The d-pad steps re-read the controlling pad and are the only music steps
                    // that play MenuMove.
                    GamePadDPad DPads = CurrentState1.DPad;

                    //dpad -L
                    if (DPads.Left == ButtonState.Pressed)
                    {
                        if (previousGamePadState.DPad.Left == ButtonState.Released)
                        {
                            MenuMove.Play();
                            MusicChoice = MusicChoice - 1;
                            if (MusicChoice > 3)
                            {
                                MusicChoice = 1;
                            }

                            if (MusicChoice < 1)
                            {
                                MusicChoice = 3;
                            }
                        }
                    }

                    //dpad - R
                    if (DPads.Right == ButtonState.Pressed)
                    {
                        if (previousGamePadState.DPad.Right == ButtonState.Released)
                        {
                            MusicChoice = MusicChoice + 1;
                            MenuMove.Play();
                            if (MusicChoice > 3)
                            {
                                MusicChoice = 1;
                            }

                            if (MusicChoice < 1)
                            {
                                MusicChoice = 3;
                            }
                        }
                    }

                    // The selector's position and scale follow MusicChoice. A value of 1 or less,
                    // including the 0 set on entry, puts it at (270, 200) with scale 0.3; 2 puts
                    // it at (400, 200) with 0.7; and 3 puts it at (520, 210) with 0.1.
                    if (MusicChoice <= 1)
                    {
                        Menuinst.SelecterPos = new Vector2(270, 200);
                        Menuinst.SelectScale = .3f;
                    }

                    if (MusicChoice == 2)
                    {
                        Menuinst.SelecterPos = new Vector2(400, 200);
                        Menuinst.SelectScale = .7f;
                    }

                    if (MusicChoice == 3)
                    {
                        Menuinst.SelecterPos = new Vector2(520, 210);
                        Menuinst.SelectScale = .1f;
                    }

                    // Starting the game needs readyTick above 10, and readyTick is raised at the
                    // end of this block. Starting from 0, a start press is accepted no earlier
                    // than the twelfth frame this block runs, when readyTick reads 11 before its
                    // increment. SubMenuTick is raised only after this block has been passed, so
                    // the press that moves it to 3 cannot also start the game.
                    if (readyTick > 10)
                    {

                        if (CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z))
                        {
                            // Lives and bombs follow the lives mode: modes 1 and 2 use
                            // StartingLive and StartingBombs, and mode 3 sets 0 lives and 4 bombs.
                            // These values are assigned on every start press, even when DoorsTick
                            // is still 70 or less and the menu stays open.
                            if (Menuinst.MultiSubMenuTick < 3)
                            {
                                Textinst.IntLives = StartingLive;
                                Oncominginst.BombCount = StartingBombs;
                            }

                            if (Menuinst.MultiSubMenuTick == 3)
                            {
                                Textinst.IntLives = 0;
                                Oncominginst.BombCount = 4;
                            }


                            // Leaving the menu needs DoorsTick above 70. It sets BackColor to
                            // opaque white, so every B < 152 gate in the menu reads false while it
                            // stays that way. It also clears MenuOn, returns MenuTick to 0 for the
                            // next visit and sets the four Oncominginst positions. When
                            // ClassicTrack is on, PlayTime is set to 7 before Music is called.
                            if (Menuinst.DoorsTick > 70)
                            {
                                if(ClassicTrack==true)
                                {
                                    AudioInst.PlayTime = 7;
                                    AudioInst.Music();
                                }

                                Menuinst.BackColor = new Color(255,255,255,255);
                                MenuOn = false;
                                Menuinst.MenuTick = 0;
                                Oncominginst.Position = 310;
                                Oncominginst.Position2 = 350;
                                Oncominginst.Position3 = 350;
                                Oncominginst.Position4 = 400;
                            }
                        }

                        // Start and A repeat the Enter and Z start sequence as their own copies,
                        // so the three must be kept in step when lives, bombs or the exit steps
                        // change.
                        GamePadState CurrentState2 = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons2 = CurrentState2.Buttons;

                        if (Buttons2.Start == ButtonState.Pressed)
                        {
                            if (previousGamePadState.Buttons.Start == ButtonState.Released)
                            {
                                if (Menuinst.MultiSubMenuTick < 3)
                                {
                                    Textinst.IntLives = StartingLive;
                                    Oncominginst.BombCount = StartingBombs;
                                }

                                if (Menuinst.MultiSubMenuTick == 3)
                                {
                                    Textinst.IntLives = 0;
                                    Oncominginst.BombCount = 4;
                                }

                                

                                if (Menuinst.DoorsTick > 70)
                                {

                                    if(ClassicTrack==true)
                                    {
                                        AudioInst.PlayTime = 7;
                                        AudioInst.Music();
                                    }
                                    Menuinst.BackColor = new Color(255, 255, 255, 255);
                                    MenuOn = false;
                                    Menuinst.MenuTick = 0;
                                    Oncominginst.Position = 310;
                                    Oncominginst.Position2 = 350;
                                    Oncominginst.Position3 = 350;
                                    Oncominginst.Position4 = 400;
                                }
                            }
                        }

                        GamePadState CurrentState3 = GamePad.GetState(controllingPlayer);
                        GamePadButtons Buttons3 = CurrentState3.Buttons;

                        if (Buttons3.A == ButtonState.Pressed)
                        {
                            if (previousGamePadState.Buttons.A == ButtonState.Released)
                            {
                                if (Menuinst.MultiSubMenuTick < 3)
                                {
                                    Textinst.IntLives = StartingLive;
                                    Oncominginst.BombCount = StartingBombs;
                                }

                                if (Menuinst.MultiSubMenuTick == 3)
                                {
                                    Textinst.IntLives = 0;
                                    Oncominginst.BombCount = 4;
                                }

                                if (Menuinst.DoorsTick > 70)
                                {
                                    if(ClassicTrack==true)
                                    {
                                        AudioInst.PlayTime = 7;
                                        AudioInst.Music();
                                    }

                                    Menuinst.BackColor = new Color(255,255,255,255);
                                    MenuOn = false;
                                    Menuinst.MenuTick = 0;
                                    Oncominginst.Position = 310;
                                    Oncominginst.Position2 = 350;
                                    Oncominginst.Position3 = 350;
                                    Oncominginst.Position4 = 400;
                                }
                            }
                        }

                    }

                    // readyTick keeps counting while this screen is active. The else case catches
                    // the frame a start press set MenuTick to 0, so the count starts again from 0
                    // on the next visit.
                    if (Menuinst.MenuTick == 2)
                    {
                        readyTick++;
                    }
                    else
                    {
                        readyTick = 0;
                    }
                }

                // The ship, lives and music screens share MenuTick 2, and SubMenuTick picks the
                // step. Each fresh Enter, Z or A raises SubMenuTick once DoorsTick passes 60, and
                // Start raises it once DoorsTick passes 30, provided MenuSplit is false.
                // SubMenuTick has no upper limit here, so further presses keep raising it, and the
                // music block still applies because it tests for 3 or more.
                if (Menuinst.MenuTick == 2 && Menuinst.BackColor.B < 152)
                {
                    if (CurrentKeyboardState.IsKeyDown(Keys.Enter) && PreviousKeyState.IsKeyUp(Keys.Enter) || CurrentKeyboardState.IsKeyDown(Keys.Z) && PreviousKeyState.IsKeyUp(Keys.Z))
                    {
                        if (Menuinst.MenuSplit == false && Menuinst.DoorsTick > 60)
                        {
                            Menuinst.SubMenuTick += 1;
                            MenuSelect.Play();
                        }
                    }

                    GamePadState CurrentState3 = GamePad.GetState(controllingPlayer);
                    GamePadButtons Buttons3 = CurrentState3.Buttons;

                    if (Buttons3.A == ButtonState.Pressed)
                    {
                        if (previousGamePadState.Buttons.A == ButtonState.Released)
                        {
                            if (Menuinst.MenuSplit == false && Menuinst.DoorsTick > 60)
                            {
                                Menuinst.SubMenuTick += 1;
                                MenuSelect.Play();
                            }
                        }
                    }

                    GamePadState CurrentState4 = GamePad.GetState(controllingPlayer);
                    GamePadButtons Buttons4 = CurrentState4.Buttons;

                    if (Buttons4.Start == ButtonState.Pressed)
                    {
                        if (previousGamePadState.Buttons.Start == ButtonState.Released)
                        {
                            if (Menuinst.MenuSplit == false && Menuinst.DoorsTick > 30)
                            {
                                MenuSelect.Play();
                                Menuinst.SubMenuTick++;
                            }
                        }
                    }

                    // On SubMenuTick 1, the Left and Right keys and the stick step ShipSelecter by
                    // one and play MenuMove. The d-pad steps for this screen are handled further
                    // down and play no sound.
                    if (Menuinst.MenuSplit == false)
                    {
                        if ((CurrentKeyboardState.IsKeyDown(Keys.Left) && PreviousKeyState.IsKeyUp(Keys.Left)) && Menuinst.SubMenuTick == 1)
                        {
                            Menuinst.ShipSelecter = Menuinst.ShipSelecter - 1;
                            MenuMove.Play();
                        }

                        if ((CurrentKeyboardState.IsKeyDown(Keys.Right) && PreviousKeyState.IsKeyUp(Keys.Right)) && Menuinst.SubMenuTick == 1)
                        {
                            Menuinst.ShipSelecter = Menuinst.ShipSelecter + 1;
                            MenuMove.Play();
                        }

                        if (currentGamePadState.ThumbSticks.Left.X <= -MenuSensStart)
                        {
                            if (previousGamePadState.ThumbSticks.Left.X > -MenuSensStart && Menuinst.SubMenuTick == 1)
                            {
                                Menuinst.ShipSelecter = Menuinst.ShipSelecter - 1;
                                MenuMove.Play();
                            }
                        }

                        if (currentGamePadState.ThumbSticks.Left.X >= MenuSensStart)
                        {
                            if (previousGamePadState.ThumbSticks.Left.X < MenuSensStart && Menuinst.SubMenuTick == 1)
                            {
                                Menuinst.ShipSelecter = Menuinst.ShipSelecter + 1;
                                MenuMove.Play();
                            }
                        }



                    }

                    // SubMenuTick 2 picks the lives mode from MultiSubMenuTick 1..3, which decides
                    // lives and bombs at start. Stick Y above the threshold counts as Up (pushed up
                    // is positive), the same as the d-pad.
                    if (Menuinst.SubMenuTick == 2)
                    {
                        GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads = CurrentState.DPad;

                        //d-pad up or thumbstick
                        if ((DPads.Up == ButtonState.Pressed && previousGamePadState.DPad.Up == ButtonState.Released) || (CurrentState.ThumbSticks.Left.Y > MenuSensStart && previousGamePadState.ThumbSticks.Left.Y < MenuSensStart))
                        {
                            // Up lowers MultiSubMenuTick and Down raises it. The wrap into 1 to 3
                            // is applied near the end of this block, so Up from 1 gives 0, which
                            // becomes 3.
                            Menuinst.MultiSubMenuTick -= 1;
                            MenuMove.Play();
                        }

                        GamePadState CurrentState2 = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads2 = CurrentState2.DPad;

                        //d-pad down or thumbstick
                        if ((DPads2.Down == ButtonState.Pressed && previousGamePadState.DPad.Down == ButtonState.Released) || (CurrentState2.ThumbSticks.Left.Y < -MenuSensStart && previousGamePadState.ThumbSticks.Left.Y > -MenuSensStart))
                        {
                            Menuinst.MultiSubMenuTick += 1;
                            MenuMove.Play();
                        }
                    }
                    //endif "Menuinst.SubMenuTick == 2"
                    if (Menuinst.SubMenuTick >= 3)
                    {
                        GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads = CurrentState.DPad;

                        //d-pad - left
                        if ((DPads.Left == ButtonState.Pressed && previousGamePadState.DPad.Left == ButtonState.Released) || (currentGamePadState.ThumbSticks.Left.X <= -MenuSensStart && previousGamePadState.ThumbSticks.Left.X > -MenuSensStart))
                        {
                            // Volume steps move SliderVec.X by 13.3 and Volume by 0.1 together. A
                            // left step is allowed only while X is above 415, and a right step
                            // only while X is below 530. From 415, eight right steps reach 521.4,
                            // still below 530, so a ninth is taken to 534.7 and Volume has risen
                            // by 0.9 in total; the next left step lands back at 521.4.
                            if (Menuinst.SliderVec.X > 415)
                            {
                                Menuinst.SliderVec.X -= 13.3f;
                                Volume -= .1f;
                            }
                        }

                        GamePadState CurrentState2 = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads2 = CurrentState2.DPad;

                        //d-pad - right
                        if ((DPads2.Right == ButtonState.Pressed && previousGamePadState.DPad.Right == ButtonState.Released) || (currentGamePadState.ThumbSticks.Left.X >= MenuSensStart && previousGamePadState.ThumbSticks.Left.X < MenuSensStart))
                        {
                            if (Menuinst.SliderVec.X < 530)
                            {
                                Menuinst.SliderVec.X += 13.3f;
                                Volume += .1f;
                            }
                        }

                        // SongTick is kept within 1 to 5 and copied to AudioInst.PlayTime, and
                        // Music is called on every fresh Up or Down press, even when SongTick is
                        // already at its limit and has not changed. Up lowers the number and Down
                        // raises it, for keys, stick and d-pad alike.
                        if ((CurrentKeyboardState.IsKeyDown(Keys.Up) && PreviousKeyState.IsKeyUp(Keys.Up)))
                        {
                            if (Menuinst.SongTick > 1)
                            {
                                Menuinst.SongTick -= 1;
                            }

                            AudioInst.PlayTime = Menuinst.SongTick;
                            AudioInst.Music();
                        }

                        if ((CurrentKeyboardState.IsKeyDown(Keys.Down) && PreviousKeyState.IsKeyUp(Keys.Down)))
                        {
                            if (Menuinst.SongTick < 5)
                            {
                                Menuinst.SongTick += 1;
                            }
                            AudioInst.PlayTime = Menuinst.SongTick;
                            AudioInst.Music();
                        }

                        GamePadState CurrentState6 = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads6 = CurrentState6.DPad;

                        //thumbstick or d-pad - up
                        if ((currentGamePadState.ThumbSticks.Left.Y >= MenuSensStart && previousGamePadState.ThumbSticks.Left.Y < MenuSensStart) || (DPads6.Up == ButtonState.Pressed && previousGamePadState.DPad.Up == ButtonState.Released))
                        {
                            if (Menuinst.SongTick > 1)
                            {
                                Menuinst.SongTick -= 1;
                            }
                            AudioInst.PlayTime = Menuinst.SongTick;
                            AudioInst.Music();
                        }

                        GamePadState CurrentState7 = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads7 = CurrentState7.DPad;

                        //thumbstick or d-pad - down
                        if ((currentGamePadState.ThumbSticks.Left.Y <= -MenuSensStart && previousGamePadState.ThumbSticks.Left.Y > -MenuSensStart) || (DPads7.Down == ButtonState.Pressed && previousGamePadState.DPad.Down == ButtonState.Released))
                        {
                            if (Menuinst.SongTick < 5)
                            {
                                Menuinst.SongTick += 1;
                            }
                            AudioInst.PlayTime = Menuinst.SongTick;
                            AudioInst.Music();
                        }
                    }
                    //end "Menuinst.SubMenuTick >= 3"
                    if (Menuinst.MenuSplit == false)
                    {
                        // D-pad steps for the ship screen. They read the pad fresh and, unlike the
                        // key and stick steps above, play no sound.
                        GamePadState CurrentState = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads = CurrentState.DPad;

                        //d-pad - left
                        if (DPads.Left == ButtonState.Pressed)
                        {
                            if (previousGamePadState.DPad.Left == ButtonState.Released && Menuinst.SubMenuTick == 1)
                            {
                                Menuinst.ShipSelecter--;
                            }
                        }


                        GamePadState CurrentState2 = GamePad.GetState(controllingPlayer);
                        GamePadDPad DPads2 = CurrentState2.DPad;

                        //d-pad - right
                        if (DPads2.Right == ButtonState.Pressed)
                        {
                            if (previousGamePadState.DPad.Right == ButtonState.Released && Menuinst.SubMenuTick == 1)
                            {
                                Menuinst.ShipSelecter++;
                            }
                        }
                    }

                    // ShipSelecter and MultiSubMenuTick each wrap over 1 to 3, once per frame
                    // after all steps: 0 becomes 3 and 4 becomes 1. Two steps in one frame, such
                    // as the Right key and d-pad right from 3, give 5, which is above 3 and
                    // becomes 1.
                    if (Menuinst.ShipSelecter < 1)
                    {
                        Menuinst.ShipSelecter = 3;
                    }

                    if (Menuinst.ShipSelecter > 3)
                    {
                        Menuinst.ShipSelecter = 1;
                    }

                    if (Menuinst.MultiSubMenuTick < 1)
                    {
                        Menuinst.MultiSubMenuTick = 3;
                    }

                    if (Menuinst.MultiSubMenuTick > 3)
                    {
                        Menuinst.MultiSubMenuTick = 1;
                    }

                }
            }

            if (MenuOn == false)
            {
                //b or escape - leave the paused game
                if ((currentGamePadState.Buttons.B == ButtonState.Pressed && previousGamePadState.Buttons.B == ButtonState.Released) || (CurrentKeyboardState.IsKeyDown(Keys.Escape) && PreviousKeyState.IsKeyUp(Keys.Escape)))
                {
                    // During play, a fresh B or Escape returns to the menu only while paused and
                    // with PauseTick above 5. readyTick is cleared so the pre-game start delay
                    // applies again. Any exception thrown by GameReset is caught and discarded, so
                    // MenuOn is set to true either way.
                    if (Pause == true && PauseTick > 5)
                    {
                        readyTick = 0;
                        try
                        {
                            GameReset();
                        }
                        catch
                        {
                        }
                        MenuOn = true;
                    }
                }
            }

            // Saving the keyboard state last makes every key test in the next call compare against
            // this frame. The method has no early return, so this line runs on every call.
            PreviousKeyState = CurrentKeyboardState;
        }//update player method
    }//game 1
}
