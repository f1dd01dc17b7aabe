/*
 * Draws and advances the game's overlay text and the level-to-level flow. This covers floating
 * score and power-up popups, per-level combo, onslaught and boss banners, and the end-of-level
 * tally screen that also moves the game on to the next level. It also times the warning sound,
 * picks the high score to show and starts store purchase requests. State lives in fields shared
 * with the rest of the partial class, such as the ShowTextUp arrays, ComboScale/ComboBounce and
 * OnSlaughtTimer. Each draw method moves its animations one step per call, so calling one twice in
 * a frame doubles its speed. Both draw methods open and close their own SpriteBatch, so call them
 * outside any other Begin/End pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Ouya.Console.Api;

namespace SuperKillerHornet
{
    public partial class Game1
    {
        #region Methods
        private void LevelUpControls()
        {
        }
        /// <summary>
        /// Brightens the ship tint by 25 on every channel per call. The channels are bytes, so each
        /// step is added in byte arithmetic rather than clamped at 255.
        /// </summary>
        public void immune()
        {
            Oncominginst.ShipColor.A += 25;
            Oncominginst.ShipColor.R += 25;
            Oncominginst.ShipColor.G += 25;
            Oncominginst.ShipColor.B += 25;
        }
        /// <summary>
        /// Draws the floating text pool and the banner for the current level, advancing their
        /// positions, colours and scales as it goes. It is meant to be called once per frame.
        /// </summary>
        public void ScoreUpText(SpriteBatch spritebatch)
        {

            // NonPremultiplied blending lets the falling alpha values below fade the text without
            // premultiplying the colours.
            spritebatch.Begin(SpriteSortMode.Immediate, BlendState.NonPremultiplied);
            #region CrossPlatform
            // Slots 0 to 98 form one pool. Slots under 80 are "+n" score popups, and slots 80 to
            // 84 are fixed power-up banners. Slots 85 to 98 animate but have no text.
            for (int a = 0; a < 99; a++)
            {
                if (ShowTextUp[a] == true)
                {
                    // Power-up banners drift up and left and fade by 3 per frame while growing by
                    // 0.1. Starting from scale 1, the scale passes 6 after roughly 50 frames,
                    // while alpha is still about 100, so the scale limit below is what hides them.
                    if (a >= 80)
                    {
                        TextUpPos[a].Y -= 3;
                        TextUpPos[a].X -= 5;
                        TextUpColor[a].A -= 3;
                        TextUpColor[a].R -= 3;
                        TextUpColor[a].G -= 3;
                        TextUpColor[a].B -= 3;
                        if (a == 80)
                        {
                            spritebatch.DrawString(Textinst.Font1, "Power Up!", TextUpPos[a], TextUpColor[a],0.0f, new Vector2(0.0f,0.0f), TextUpScale[a],SpriteEffects.None,0.0f);
                        }
                        #region PowerUpCrossPlatform
                        if (a == 81)
                        {
                            spritebatch.DrawString(Textinst.Font1, "Power Boost!", TextUpPos[a], TextUpColor[a], 0.0f, new Vector2(0.0f, 0.0f), TextUpScale[a], SpriteEffects.None, 0.0f);
                        }
                        if (a == 82)
                        {
                            // Slot 82 still moves and fades when the multiplier is under 6; it
                            // just isn't drawn.
                            if (Textinst.IntMuliply >= 6)
                            {
                                spritebatch.DrawString(Textinst.Font1, "Score Bonus!", TextUpPos[a], TextUpColor[a], 0.0f, new Vector2(0.0f, 0.0f), TextUpScale[a], SpriteEffects.None, 0.0f);
                            }
                        }
                        if (a == 83)
                        {
                            spritebatch.DrawString(Textinst.Font1, "Auto-Bomb!!", TextUpPos[a], TextUpColor[a], 0.0f, new Vector2(0.0f, 0.0f), TextUpScale[a], SpriteEffects.None, 0.0f);
                        }
                        if (a == 84)
                        {
                            spritebatch.DrawString(Textinst.Font1, "Weapons Active!", TextUpPos[a], TextUpColor[a], 0.0f, new Vector2(0.0f, 0.0f), TextUpScale[a], SpriteEffects.None, 0.0f);
                        }

                        #endregion

                        TextUpScale[a] += 0.1f;
                    }
                    // Score popups fade by 5 per frame from 255, which reaches exactly 0 after 51
                    // frames. At that point the scale has only grown to about 2.02, so the alpha
                    // test hides them.
                    if (a < 80)
                    {
                        //scoreitem
                        TextUpPos[a].Y -= 1;
                        TextUpPos[a].X += 0.5f;
                        TextUpColor[a].A -= 5;
                        TextUpColor[a].R -= 5;
                        TextUpColor[a].G -= 5;
                        TextUpColor[a].B -= 5;
                        TextUpScale[a] += 0.02f;
                        spritebatch.DrawString(Textinst.Font1, "+" + TextUpInt[a], TextUpPos[a], TextUpColor[a], 0.0f, new Vector2(0.0f, 0.0f), TextUpScale[a], SpriteEffects.None, 0.0f);
                    }


                }
                // This runs after drawing, so a slot is still drawn on the frame it expires.
                if (TextUpColor[a].A < 5 || TextUpScale[a] > 6)
                {
                    ShowTextUp[a] = false;
                }

                // A hidden slot is re-armed every frame at the player's current position. Whatever
                // later sets ShowTextUp true therefore starts the popup from where the player is
                // at that moment.
                if (ShowTextUp[a] == false)
                {
                    TextUpScale[a] = 1;
                    TextUpPos[a].X = Oncominginst.PlayerRec.X;
                    TextUpPos[a].Y = Oncominginst.PlayerRec.Y;

                    // Slot 80 starts gold; every other slot starts white.
                    if (a == 80)
                    {
                        TextUpColor[a] = new Color(255, 216, 0, 255);
                    }
                    else
                    {
                       TextUpColor[a] = new Color(255, 255, 255, 255);
                    }


                }
            }
            #endregion
            #region Level1
            if (CurrentLevel == 1)
            {

                // This banner shows only in GameMode 2 while TheTime is between 1 and 3000,
                // scrolling left 5 pixels per frame from wherever InstructPos was left.
                if (Rivalinst.TheTime > 1 && Rivalinst.TheTime < 3000 && GameMode == 2)
                {
                    spritebatch.DrawString(Textinst.Font2, "Maths = Time Bonus!!!", InstructPos, Color.White, 0.0f, new Vector2(50, 10), 1.8f, SpriteEffects.None, 0.0f);
                    InstructPos.X -= 5;
                }


                // The combo banner runs once BirdMode reaches 6 and TheTime passes 5500. Outside
                // that window the else branch keeps Combo at 0.
                if (Rivalinst.BirdMode >= 6 && Rivalinst.TheTime > 5500)
                {
                    // The banner fades in by 2 per frame until alpha reaches 250 or TheTime
                    // reaches 7000.
                    if (ComboColor.A < 250 && Rivalinst.TheTime < 7000)
                    {
                        ComboColor.A += 2;
                        ComboColor.B += 2;
                        ComboColor.G += 2;
                        ComboColor.R += 2;
                    }
                    // With fewer than 60 combo hits, the label reads "Snake Combo" up to time 7600
                    // and "Final Combo" after that. With 60 or more it shows "Perfect".
                    if (Combo < 60)
                    {
                        if (Rivalinst.TheTime < 7600)
                        {
                            spritebatch.DrawString(Textinst.Font2, "Snake Combo " + Combo, ComboVec, ComboColor, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                        }
                        else
                        {
                            spritebatch.DrawString(Textinst.Font2, "Final Combo " + Combo, ComboVec, ComboColor2, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                        }
                    }
                    else
                    {
                        spritebatch.DrawString(Textinst.Font2, "     Perfect!!! ", ComboVec, ComboColor2, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                        // The equality test means the reward applies only on a frame where TheTime
                        // is exactly 7800, and never in Survival. The reward adds 3 to the
                        // multiplier and pops the "Power Boost!" slot.
                        if (Rivalinst.TheTime == 7800 && Survival == false)
                        {
                            Textinst.IntMuliply += 3;
                            ShowTextUp[81] = true;
                        }
                    }
                    // Pulse cycle: the scale grows 0.05 per frame to just over 3, the bounce flag
                    // flips, then it shrinks 0.3 per frame until below 1. For example, from 1 it
                    // takes 41 frames to reach 3.05, then 7 frames to get down to about 0.95.
                    if (ComboBounce == false && ComboScale <= 3)
                    {
                        ComboScale += 0.05f;
                    }
                    // Shrinking stops at time 7850. After that the flag stays set and the growth
                    // branch is skipped, so the scale freezes.
                    if (ComboBounce == true && Rivalinst.TheTime < 7850)
                    {
                        ComboScale -= 0.3f;
                    }

                    if (ComboScale > 3)
                    {
                        ComboBounce = true;
                    }
                    if (ComboScale < 1)
                    {
                        ComboBounce = false;
                    }
                    // After 7850 the label slides down 2 pixels per frame and its alpha and red
                    // fade by 2.
                    if (Rivalinst.TheTime > 7850)
                    {
                        ComboVec.Y += 2;
                        ComboColor2.A -= 2;
                        ComboColor2.R -= 2;
                    }
                }
                else
                {
                    Combo = 0;
                }

            }
            #endregion
            #region Level3
            // The pulse works as in Level 1, but shrinking continues only while the onslaught
            // countdown is above 0, so the scale freezes once it ends.
            if (CurrentLevel == 3) // Handles combo for Level 3
            {
                if (ComboBounce == false && ComboScale <= 3)
                {
                    ComboScale += 0.05f;
                }
                if (ComboBounce == true && OnSlaughtTimer > 0)
                {
                    ComboScale -= 0.3f;
                }

                if (ComboScale > 3)
                {
                    ComboBounce = true;
                }
                if (ComboScale < 1)
                {
                    ComboBounce = false;
                }
                // Once TheTime passes 7000, OnSlaughtTimerTick counts calls. The test comes before
                // the increment, so the tick runs 1 to 61 and the countdown drops by one every 61
                // calls.
                if (Rivalinst.TheTime > 7000)
                {
                    if (OnSlaughtTimerTick > 60)
                    {
                        if (OnSlaughtTimer > 0)
                        {
                            OnSlaughtTimer--;
                        }
                        OnSlaughtTimerTick = 0;
                    }
                    // When the countdown reaches 0, the result label slides down 2 per frame while
                    // fading its alpha and red.
                    if (OnSlaughtTimer <= 0 && ComboColor3.A >= 0)
                    {
                        ComboVec.Y += 2;
                        ComboColor3.A -= 1;
                        ComboColor3.R -= 1;
                    }
                    OnSlaughtTimerTick++;
                    // Countdown values above 20 show "GET READY!". From 20 down to 1 the number
                    // itself is shown.
                    if (OnSlaughtTimer > 0)
                    {
                        if (OnSlaughtTimer > 20)
                        {
                            spritebatch.DrawString(Textinst.Font2, "  GET READY!  ", ComboVec, ComboColor, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                        }
                        else
                        {
                            spritebatch.DrawString(Textinst.Font2, "Onslaught -  " + OnSlaughtTimer, ComboVec, ComboColor, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                        }
                    }
                    else
                    {
                        spritebatch.DrawString(Textinst.Font2, "   Survived!!!", ComboVec, ComboColor3, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                        // An extra life is triggered only on the frame TheTime equals exactly
                        // 10000, and only when the game isn't over and lives are under 4.
                        if (Rivalinst.TheTime == 10000 && GameOver == false && Textinst.IntLives < 4)
                        {
                            PowerUpInst.LifeUPOnTick = 1;
                            PowerUpInst.LifeUpOn = true;
                        }
                    }


                }
                // The boss banner uses a slower, narrower pulse between 2.5 and 3 and scrolls left
                // 5 pixels per frame.
                if (Rivalinst.Boss1On == true)
                {
                    if (ComboBounce == false)
                    {
                        ComboScale += 0.005f;
                    }
                    if (ComboBounce == true)
                    {
                        ComboScale -= 0.03f;
                    }

                    if (ComboScale > 3)
                    {
                        ComboBounce = true;
                    }
                    if (ComboScale < 2.5)
                    {
                        ComboBounce = false;
                    }

                    spritebatch.DrawString(Textinst.Font2, "      Here Comes Mum!!!", AngryMum, Color.White, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                    AngryMum.X -= 5;
                }

            }
            #endregion
            #region Level2
            // Level 2 uses the same pulse and 61-call countdown as Level 3, but it starts at
            // TheTime 6500.
            if (CurrentLevel == 2)
            { // Creates onslaught timers for Level 2
                if (ComboBounce == false && ComboScale <= 3)
                {
                    ComboScale += 0.05f;
                }
                if (ComboBounce == true && OnSlaughtTimer > 0)
                {
                    ComboScale -= 0.3f;
                }

                if (ComboScale > 3)
                {
                    ComboBounce = true;
                }
                if (ComboScale < 1)
                {
                    ComboBounce = false;
                }

                if (Rivalinst.TheTime > 6500)
                {
                    if (OnSlaughtTimerTick > 60)
                    {
                        if (OnSlaughtTimer > 0)
                        {
                            OnSlaughtTimer--;
                        }
                        OnSlaughtTimerTick = 0;
                    }
                    if (OnSlaughtTimer <= 0 && ComboColor3.A >= 0)
                    {
                        ComboVec.Y += 2;
                        ComboColor3.A -= 1;
                        ComboColor3.R -= 1;
                    }
                    OnSlaughtTimerTick++;
                    if (OnSlaughtTimer > 0)
                    {
                        // During the countdown no banner is drawn while TrialSwitch is set.
                        if (!TrialSwitch)
                        {
                            if (OnSlaughtTimer > 20)
                            {
                                spritebatch.DrawString(Textinst.Font2, "BUZZ SAW ACTIVE", ComboVec, ComboColor, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                            }
                            else
                            {
                                spritebatch.DrawString(Textinst.Font2, "GO MENTAL!!!" + BladeCombo, ComboVec, ComboColor, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                            }
                        }
                       
                    }
                    else
                    {

                       
                            // The medal is re-judged every frame once the countdown ends, and its
                            // code is stored in LifeUPOnTick. For example, a BladeCombo of 215
                            // gives silver, code 3.
                            if (BladeCombo >= 230)
                            {
                                spritebatch.DrawString(Textinst.Font2, "Gold Medal", ComboVec, ComboColor3, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                                PowerUpInst.LifeUPOnTick = 2;
                            }
                            if (BladeCombo >= 200 && BladeCombo < 230)
                            {
                                spritebatch.DrawString(Textinst.Font2, "Silver Medal ", ComboVec, ComboColor3, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                                PowerUpInst.LifeUPOnTick = 3;
                            }
                            if (BladeCombo < 200)
                            {
                                spritebatch.DrawString(Textinst.Font2, "Bronze Medal", ComboVec, ComboColor3, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                                PowerUpInst.LifeUPOnTick = 4;
                            }

                    }
                    // Pays the medal bonus on the single frame TheTime equals 9500: 5000 for code
                    // 2, 3000 for code 3 and 1000 for code 4.
                    if (Rivalinst.TheTime == 9500 && GameOver == false)
                    {
                        if (PowerUpInst.LifeUPOnTick == 2)
                        {
                            Textinst.IntScore += 5000;
                        }
                        if (PowerUpInst.LifeUPOnTick == 3)
                        {
                            Textinst.IntScore += 3000;
                        }
                        if (PowerUpInst.LifeUPOnTick == 4)
                        {
                            Textinst.IntScore += 1000;
                        }
                        PowerUpInst.LifeUpOn = true;
                    }
                    // The "behind you" banner is armed once the boss drops below Y 350, and it
                    // keeps pulsing only while the boss is there.
                    if (Rivalinst.Boss1On == true)
                    {
                        if (Rivalinst.BossRec.Y > 350)
                        {
                            if (ComboBounce == false)
                            {
                                ComboScale += 0.005f;
                            }
                            if (ComboBounce == true)
                            {
                                ComboScale -= 0.03f;
                            }

                            if (ComboScale > 3)
                            {
                                ComboBounce = true;
                            }
                            if (ComboScale < 2.5)
                            {
                                ComboBounce = false;
                            }

                            BehindBool = true;
                        }
                        // BehindBool is never cleared here, so once armed the banner scrolls left
                        // 5 per frame until X reaches -2000.
                        if (BehindYouVec.X > -2000 && BehindBool == true)
                        {
                            BehindYouVec.X -= 5;

                            // The run of spaces keeps the hint far enough behind the first phrase
                            // that the two scroll past one after the other.
                            spritebatch.DrawString(Textinst.Font2, "He's behind you!!!                                       Hint: Maths = Damage!", BehindYouVec, Color.White, 0.0f, new Vector2(50, 10), ComboScale, SpriteEffects.None, 0.0f);
                        }
                    }
                }
                #endregion
            }
            spritebatch.End();

        }
        /// <summary>
        /// Runs the end-of-level sequence while EndOfLevel is set and returns everything to its
        /// idle state otherwise. It draws the tally screen and finally applies bonuses, advances
        /// the level and resets per-level state.
        /// </summary>
        public void EndOfLevelFunc(SpriteBatch spritebatch)
        {

            spritebatch.Begin();
            // Recomputed every call, whether or not the level is ending.
            LivesBonus = Oncominginst.Lives * 1000;
            // OldChain holds the best chain reached so far this level, and the bonus is 1000 per
            // link. For example, a best chain of 3 gives 3000.
            if (Chain > OldChain)
            {
                OldChain = Chain;
            }
            ChainBonus = OldChain * 1000;
            if (EndOfLevel == true)
            {
                EndOfLeveTick++;
                #region Here Wait and make player disapper
                // Between ticks 301 and 399 the maths state and pickups are cleared, and the ship
                // slides off by 8 per frame until Position2 is at or below -50.
                if (EndOfLeveTick > 300 && EndOfLeveTick < 400 && Oncominginst.Position2 > -50)
                {

                   MathReset();
                    PowerUpInst.RecolNumber1Rec.Y = 500;
                    PowerUpInst.RecolDecoy1Rec.Y = 500;
                    PowerUpInst.RecolDecoy2Rec.Y = 500;
                    PowerUpInst.PowerUpRecLetter.Y = 500;
                    
                    Oncominginst.Position2 -= 8;
                }
                #endregion

                // From tick 401 on, the tally screen runs. Its own timing is kept in LevelEndTick,
                // not EndOfLeveTick.
                if (EndOfLeveTick > 400)
                {
                    Rivalinst.setter();
                    spritebatch.Draw(block, LevelEndBlockRec, EOLcolor);
                    // The block grows 4 pixels per frame while shifting 2 up and left, so it stays
                    // centred. From 160 wide it needs 135 frames to reach 700, brightening by 1
                    // per frame while red is at or below 250.
                    if (LevelEndBlockRec.Width < 700)
                    {
                        if (EOLcolor.R <= 250)
                        {
                            EOLcolor.R += 1;
                            EOLcolor.G += 1;
                            EOLcolor.B += 1;
                        }
                        LevelEndBlockRec.X -= 2;
                        LevelEndBlockRec.Y -= 2;
                        LevelEndBlockRec.Width += 4;
                        LevelEndBlockRec.Height += 4;
                    }
                    // The logo and the tally timer start once the width passes 630, which is 118
                    // frames after the block starts growing.
                    if (LevelEndBlockRec.Width > 630)
                    {
                        if (LevelEndLogoColor.A < 240)
                        {
                            LevelEndLogoColor.A += 4;
                            LevelEndLogoColor.R += 4;
                            LevelEndLogoColor.G += 4;
                            LevelEndLogoColor.B += 4;
                        }
                        spritebatch.Draw(LevelEndLogo, new Vector2(0, 0), LevelEndLogoColor);


                        LevelEndTick++;
                        #region Score Write Timing
                    }
                  
                    // Tally lines appear one after another at LevelEndTick 41, 81, 121 and 181.
                    if (LevelEndTick > 40)
                    {
                        spritebatch.DrawString(Menuinst.Font3, "Level Score " + LevelScore, new Vector2(141, 155), Color.Yellow);
                    }

                    if (LevelEndTick > 80)
                    {
                        spritebatch.DrawString(Menuinst.Font3, "Chain Bonus  " + ChainBonus, new Vector2(141, 205), Color.Yellow);
                    }

                    if (LevelEndTick > 120)
                    {
                        // In Survival with GameMode 1 no penalty line is given. A penalty of 0
                        // shows "Perfect", with "Bomb Up" when bombs are under 4, matching the
                        // reward granted at tick 401.
                        if (Survival == true && GameMode == 1)
                        {
                            spritebatch.DrawString(Menuinst.Font3, "Incorrect N/A", new Vector2(141, 255), Color.Yellow);
                        }
                        else if (IncorrectPen == 0)
                        {
                            if (Oncominginst.BombCount < 4)
                            {
                                spritebatch.DrawString(Menuinst.Font3, "Perfect MP! (Bomb Up)", new Vector2(141, 255), Textinst.TextColor);
                            }
                            else
                            {
                                spritebatch.DrawString(Menuinst.Font3, "Perfect MP!", new Vector2(141, 255), Textinst.TextColor);
                            }
                        }
                        else
                        {
                            spritebatch.DrawString(Menuinst.Font3, "Incorrect -" + IncorrectPen, new Vector2(141, 255), Color.Yellow);
                        }
                    }
                    if (LevelEndTick > 180)
                    {
                        // Example: LevelScore 8000, a chain bonus of 2000 and a penalty of 300
                        // give 8000 + 2000 - 300 = 9700.
                        spritebatch.DrawString(Menuinst.Font3, "Total " + (LevelScore + ChainBonus - IncorrectPen), new Vector2(141, 305), Color.SkyBlue);
                    }
                    #endregion
                    #region setstuffagain
                    // At LevelEndTick 401 the screen is finished and the level change happens in
                    // one call. The displayed total includes LevelScore, but only the chain bonus
                    // and penalty are applied to IntScore here.
                    if (LevelEndTick > 400)
                    {
                        EOLcolor = new Color(0, 0, 0);
                        Textinst.IntScore += ChainBonus;
                        Textinst.IntScore -= IncorrectPen;
                        

                        #region Level Ups
                        // Both level counters step together. The road level picks the scroll
                        // position and cloud alpha for the next stage, and level 7 also switches
                        // the background and sets trophy2Unlock.
                        CurrentLevel++;
                        Roadinst.Level++;
                        if (Roadinst.Level == 2)
                        {
                            Roadinst.CurretPositionTick = 3800; Roadinst.CloudColor.A = 40;
                        }
                        if (Roadinst.Level == 3)
                        {
                            Roadinst.CurretPositionTick = 8255; Roadinst.CloudColor.A = 255;
                        }
                        if (Roadinst.Level == 4)
                        {
                            Roadinst.CurretPositionTick = 9260;

                        }
                        if (Roadinst.Level == 5)
                        {
                            Roadinst.CurretPositionTick = 10500;
                        }
                        if (Roadinst.Level == 6)
                        {
                            Roadinst.CloudColor.A = 255;
                            Roadinst.CurretPositionTick = 50000;
                        }
                        if (Roadinst.Level == 7)
                        {
                            Roadinst.CloudColor.A = 0;
                            Roadinst.CurretPositionTick = 150000; Roadinst.BackGroundSelect = 11; Roadinst.trophy2Unlock = true;
                        }
                        #endregion
                        Rivalinst.TheTime = 0;
                        Textinst.IntWave = 1;
                        #region Here powerup
                        // This must run before IncorrectPen is cleared. It grants one bomb, up to
                        // 4, for a level with no penalty.
                        if (IncorrectPen == 0 && Oncominginst.BombCount < 4)
                        {
                            Oncominginst.BombCount++;
                        }
                        IncorrectPen = 0;
                        Chain = 0;
                        OldChain = 0;
                        AnswerTick = 1;
                        PowerUpInst.RecolSeq = 1;
                        PowerUpInst.PowerUpRecLetter.Y = 600;
                        #endregion
                        #region Here Cross-Platform
                        // Boss sprite frames, the ship position and the level timers all go back
                        // to their start-of-level values.
                        LevelEndLogoColor = new Color(0, 0, 0, 0);
                        Rivalinst.BossSource.X = 0;
                        Rivalinst.BossSource.Y = 0;
                        Rivalinst.BossSource2.Y = 0;

                        Rivalinst.BossSource2.X = 0;
                        Rivalinst.BossSource3.Y = 0;
                        Rivalinst.BossSource3.X = 0;
                        Rivalinst.Level6BossSource.X = 0;
                        Rivalinst.Level6BossSource.Y = 0;
                        Oncominginst.Position = 310;
                        Oncominginst.Position2 = 350;

                        EndOfLeveTick = 0;
                        Textinst.IntTimer += 20;
                        // A fresh first operand is drawn from 1 to Textinst.Difficulty for the new
                        // level.
                        Textinst.IntFirstNumber = Rivalinst.randomiser(1, Textinst.Difficulty, Rivalinst.seed);
                        #endregion
                        // On entering level 2, BossTick becomes 3 in Survival, or when no life or
                        // bomb has been lost against the starting counts.
                        if (CurrentLevel == 2)
                        {
                            if (Survival == false && Textinst.IntLives == StartingLive && Oncominginst.BombCount == StartingBombs)
                            {
                                BossTick = 3;
                            }
                            if (Survival == true)
                            {
                                BossTick = 3;
                            }
                        }
                        #region New Audio Track
                        // With the classic soundtrack, each level number from 2 to 7 picks its
                        // track before Music() is called.
                        if (ClassicTrack == true)
                        {
                            if (CurrentLevel == 2)
                            {
                                AudioInst.PlayTime = 8;
                            }
                            if (CurrentLevel == 3)
                            {
                                AudioInst.PlayTime = 11;
                            }
                            if (CurrentLevel == 4)
                            {
                                AudioInst.PlayTime = 10;
                            }
                            if (CurrentLevel == 5)
                            {
                                AudioInst.PlayTime = 9;
                            }
                            if (CurrentLevel == 6)
                            {
                                AudioInst.PlayTime = 12;
                            }
                            if (CurrentLevel == 7)
                            {
                                AudioInst.PlayTime = 13;
                            }
                            AudioInst.Music();
                        }
                        #endregion
                        // WarningSound plays once its counter passes 130, so setting 200 makes the
                        // next call sound the warning straight away.
                        WarningTick = 200;
                        EndOfLevel = false;
                    }
                    #endregion
                }

            }
            // This runs after the sequence above in the same call. Clearing EndOfLevel therefore
            // resets the block rectangle and tally timer at once, ready for the next level end.
            if (EndOfLevel == false)
            {
                LevelEndBlockRec = new Rectangle(240, 240, 160, 0);
                LevelEndTick = 0;
            }

            spritebatch.End();
        }
        /// <summary>
        /// Plays the warning once every 131 calls and restarts the count each time.
        /// </summary>
        public void WarningSound()
        {
            WarningTick++;
            if (WarningTick > 130)
            {
                Warning.Play();
                WarningTick = 0;
            }
        }
        /// <summary>
        /// Picks which saved high score to show. There is one per game mode (1 or 2) and sub-menu
        /// slot (1 to 3), and any other combination leaves IntHighScore unchanged.
        /// </summary>
        public void HighScoreSet()
        {
            if (GameMode == 1)
            {
                if (Menuinst.MultiSubMenuTick == 1)
                {
                    Textinst.IntHighScore = SaveGameInst.highScore;
                }
                if (Menuinst.MultiSubMenuTick == 2)
                {
                    Textinst.IntHighScore = SaveGameInst.highScore2;
                }
                if (Menuinst.MultiSubMenuTick == 3)
                {
                    Textinst.IntHighScore = SaveGameInst.highScore3;
                }
            }
            if (GameMode == 2)
            {
                if (Menuinst.MultiSubMenuTick == 1)
                {
                    Textinst.IntHighScore = SaveGameInst.TempushighScore;
                }
                if (Menuinst.MultiSubMenuTick == 2)
                {
                    Textinst.IntHighScore = SaveGameInst.TempushighScore2;
                }
                if (Menuinst.MultiSubMenuTick == 3)
                {
                    Textinst.IntHighScore = SaveGameInst.TempushighScore3;
                }
            }
        }
        #endregion 
        /// <summary>
        /// Starts the Ouya purchase flow for the selected product when TrialSwitch is set, then
        /// always refreshes the receipt list from the first entry.
        /// </summary>
        private void PurchaseMethod()
        {
            if (TrialSwitch)
            {
                // Each call starts a new gamer-id request and replaces the stored task.
                TaskRequestGamer = Activity1.PurchaseFacade.RequestGamerUuid();

                // Reading Result blocks until the product request finishes. The index check avoids
                // reading past the returned list.
                if (TaskRequestProducts != null && m_focusManager.SelectedProductIndex <
                    TaskRequestProducts.Result.Count)
                {
                    Product product = TaskRequestProducts.Result[m_focusManager.SelectedProductIndex];
                    // The lower-case GUID is made once and reused, so repeated calls send the same
                    // purchase id.
                    if (String.IsNullOrEmpty(m_uniquePurchaseId))
                    {
                        m_uniquePurchaseId = Guid.NewGuid().ToString().ToLower();
                    }
                    TaskRequestPurchase = Activity1.PurchaseFacade.RequestPurchase(product, m_uniquePurchaseId);
                }
            }
            m_focusManager.SelectedReceiptIndex = 0;
            TaskRequestReceipts = Activity1.PurchaseFacade.RequestReceipts();
        }
    }
}
