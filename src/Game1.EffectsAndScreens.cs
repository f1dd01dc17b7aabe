/*
 * Game1 members that draw banner overlays, sync trophies into the save and menu, set the display
 * mode, and run the per-frame enemy and boss update. EnemyControls is the per-frame driver. It
 * advances the level timers and either fires enemy shots or parks them off-screen. It then runs
 * TheParticleEffects, calls the Rival update methods and ShotCollision, and sets building
 * visibility from road position. Last come the GameMode 2 countdown, then GameScript,
 * LevelUpControls and BossExplo, in that order. The trophy, trial and exit banner methods each
 * open and close their own SpriteBatch pass.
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
    public partial class Game1 : Game
    {
        /// <summary>
        /// Each call while UnlockTick is below 99 draws the Unlock texture in its own Begin/End
        /// pair and advances UnlockTick. Starting from 0, the banner is drawn on 99 calls and then
        /// stops. The trophy checks below run on every call whether or not the banner is drawn.
        /// </summary>
        public void ShowTrophy(SpriteBatch OncomingBatch)
        {
            
            if(UnlockTick < 99)
            {
            OncomingBatch.Begin();
                
            OncomingBatch.Draw(Unlock, UnlockRec, UnLockCol);
            OncomingBatch.End();
            if(UnlockTick < 100)
            UnlockTick++;
            }
            // For trophies 1 to 4, a flag raised this session is written to the save as 1 and
            // turns the menu entry yellow. The second check repaints from the save, so a trophy
            // earned in an earlier session also shows yellow.
            if (Trophy1Unlocked)
            {
                SaveGameInst.Trophy1Unlocked = 1;
                Menuinst.Tcolor1 = Color.Yellow;
            }
            if (SaveGameInst.Trophy1Unlocked == 1)
                Menuinst.Tcolor1 = Color.Yellow;

            if (Trophy2Unlocked)
            {
                SaveGameInst.Trophy2Unlocked = 1;
                Menuinst.Tcolor2 = Color.Yellow;
            }
            if (SaveGameInst.Trophy2Unlocked == 1)
           
                Menuinst.Tcolor2 = Color.Yellow;
            if(Trophy3Unlocked)
            {
                SaveGameInst.Trophy3Unlocked = 1;
                Menuinst.Tcolor3 = Color.Yellow;
            }
            if (SaveGameInst.Trophy3Unlocked == 1)
                Menuinst.Tcolor3 = Color.Yellow;

            if (Trophy4Unlocked)
            {
                SaveGameInst.Trophy4Unlocked = 1;
                Menuinst.Tcolor4 = Color.Yellow;
            }
            if (SaveGameInst.Trophy4Unlocked == 1)
                Menuinst.Tcolor4 = Color.Yellow;

            // Trophies 5 and 6 set ShowTrop or ShowTrop2 when raised this session. Their yellow
            // colour can also come from the saved scores checked below.
            if(Trophy5Unlocked)
            {
                Menuinst.Tcolor5 = Color.Yellow;
                ShowTrop = true;
            }
            // Trophies 5 and 6 are not stored in the save. They come from any of the ten high
            // scores, five normal and five Tempus, reaching 750,000 or 1,000,000.
            if (( SaveGameInst.highScore >= 750000 ||SaveGameInst.highScore2 >= 750000 ||SaveGameInst.highScore3 >= 750000 ||SaveGameInst.highScore4 >= 750000 ||SaveGameInst.highScore5 >= 750000 ||SaveGameInst.TempushighScore >= 750000 ||SaveGameInst.TempushighScore2 >= 750000 ||SaveGameInst.TempushighScore3 >= 750000 ||SaveGameInst.TempushighScore4 >= 750000 ||SaveGameInst.TempushighScore5 >= 750000))
                Menuinst.Tcolor5 = Color.Yellow;

            if(Trophy6Unlocked )
            {
                Menuinst.Tcolor6 = Color.Yellow;
                ShowTrop2 = true;
            }
            if ((SaveGameInst.highScore >= 1000000 || SaveGameInst.highScore2 >= 1000000 || SaveGameInst.highScore3 >= 1000000 || SaveGameInst.highScore4 >= 1000000 || SaveGameInst.highScore5 >= 1000000 || SaveGameInst.TempushighScore >= 1000000 || SaveGameInst.TempushighScore2 >= 1000000 || SaveGameInst.TempushighScore3 >= 1000000 || SaveGameInst.TempushighScore4 >= 1000000 || SaveGameInst.TempushighScore5 >= 1000000))
                Menuinst.Tcolor6 = Color.Yellow;

            
        }

       
        /// <summary>
        /// A windowed request is accepted when it fits within the current desktop mode. A
        /// fullscreen request needs an exact width and height match among the adapter's supported
        /// modes. On a miss it returns false and leaves the back buffer untouched. For example,
        /// 800x480 windowed passes on a 1920x1080 desktop, but fullscreen needs an exact 800x480
        /// entry.
        /// </summary>
        private bool InitGraphicsMode(int iWidth, int iHeight, bool bFullScreen)
        {
           

                if (bFullScreen==false)
                {
                    if ((iWidth <= GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width)
                        && (iHeight <= GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height))
                    {


                        graphics.PreferredBackBufferWidth = iWidth;
                        graphics.PreferredBackBufferHeight = iHeight;
                        graphics.IsFullScreen = bFullScreen;
                        graphics.ApplyChanges();
                        return true;
                    }
                }
                else
                {
                    // The first matching mode applies the settings and returns, so duplicates of
                    // the same size make no difference.
                    foreach (DisplayMode dm in
                        GraphicsAdapter.DefaultAdapter.SupportedDisplayModes)
                    {

                        if ((dm.Width == iWidth) && (dm.Height == iHeight))
                        {
                            graphics.PreferredBackBufferWidth = iWidth;
                            graphics.PreferredBackBufferHeight = iHeight;
                            graphics.IsFullScreen = bFullScreen;
                            graphics.ApplyChanges();
                            return true;
                        }
                    }
                }

                return false;
        }
        /// <summary>
        /// Draws the Trial texture stretched to a fixed 340x68 rectangle at (150,150), the same
        /// spot the exit banners use.
        /// </summary>
        public void ShowTrial(SpriteBatch spritebatch)
        {
            spritebatch.Begin();

           
                spritebatch.Draw(Trial, new Rectangle(150, 150, 340, 68), Color.White);
            
            spritebatch.End();
        }
       
        public void ExitSplashMethod()
        {
            
                MenuBatch.Begin();


                // Picks the gamepad or keyboard version of the exit prompt from whatever
                // currentGamePadState last held.
                if (currentGamePadState.IsConnected)
                {
                    
                    MenuBatch.Draw(ExitSplash, new Rectangle(150, 150, 340, 68), Color.White);
                }
                else
                {
                    
                    MenuBatch.Draw(ExitSplashKey, new Rectangle(150, 150, 340, 68), Color.White);
                }
                MenuBatch.End();
            
        }

        public void TheParticleEffects(GameTime gameTime)
        {
            // While MenuTick is -1 the intro flame rises 0.75 per call until Y is 460 or less.
            // From 480 this takes 27 calls and ends at 459.75.
            if (Menuinst.MenuTick == -1)
            {
                
                if (IntroFlamepos.Y > 460)
                    IntroFlamepos.Y-=0.75f;
            }
            // The bomb starts while the menu's P1 point has a Y strictly between 150 and 200.
            if (Menuinst.P1.Y < 200 && Menuinst.P1.Y > 150)
            {
                BombActive = true;
            }

            // An active bomb climbs 20 per call, while an idle one is held at 560. From 560 it
            // passes -25 on the 30th call, at -40. It then clears both flags, and the next call
            // puts it back to 560 unless P1 is still in the band.
            if (BombActive)
            {
                BombEffectVec.Y -= 20;
            }
                    else
                {
                    BombEffectVec.Y = 560;
                }

            if(BombEffectVec.Y < -25)
            {
                ActivateBomb = false;
                BombActive = false;
            }


                    if (CurrentLevel == 2 || Rivalinst.BossSequence == 2)
                    {
                        if (Rivalinst.BossHealth < 2000 && Rivalinst.BossRec.Y > 100)
                        {
                           
                            // The fire animation advances one 118-pixel frame each time the tick
                            // reaches 4, which is every 4 calls. Frames run 0, 118, 236, 354, and
                            // 472 wraps back to 0, giving four frames.
                            if (BossFireAnimTick > 3)
                            {
                                BossFireSource.Y += 118;
                                BossFireAnimTick = 0;
                            }
                            BossFireAnimTick++;

                            if (BossFireSource.Y >= 472)
                            {
                                BossFireSource.Y = 0;
                            }

                            RivalBatch.Begin();
                            // The fire overlay follows the boss's vertical position and height but
                            // stays at X 60.
                            BossFireRec.Y = Rivalinst.BossRec.Y;
                            BossFireRec.Height = Rivalinst.BossRec.Height;
                            BossFireRec.X = 60;
                            RivalBatch.Draw(BossFire, BossFireRec, BossFireSource, Color.White);
                            RivalBatch.End();
                        }
                        
                    }



                    // When IsCorrect holds and the boss is between Y 200 and 300, it stops
                    // bouncing, gets animation speed 50 and loses 16 health per call. At that rate
                    // 2000 health lasts 125 calls.
                    if (IsCorrect)
                    {
                        if (CurrentLevel == 2 || Rivalinst.BossSequence == 2)
                        {
                            if (Rivalinst.BossRec.Y > 200 && Rivalinst.BossRec.Y < 300)
                            {
                                    Rivalinst.BossAnimSpeed=50;
                                    Rivalinst.BossBounceSpeed=0;

                                    Rivalinst.BossHealth -= 16;

                                
                            }
                        }
                    }
                    else
                    {


                        // Otherwise the speeds depend on health band: 2000 and up gives 5/3,
                        // 1400–1999 gives 4/5, 900–1399 gives 3/7, and 1–899 gives 2/9. For
                        // example, 1500 health sets animation 4 and bounce 5. At 0 or below, the
                        // last values stay in place.
                        if (CurrentLevel == 2 || Rivalinst.BossSequence == 2)
                        {
                            if (Rivalinst.BossHealth > 0)
                            {
                                if (Rivalinst.BossHealth >= 2000)
                                {
                                    Rivalinst.BossAnimSpeed = 5;
                                    Rivalinst.BossBounceSpeed = 3;
                                }
                                if (Rivalinst.BossHealth >= 1400 && Rivalinst.BossHealth < 2000)
                                {
                                    Rivalinst.BossAnimSpeed = 4;
                                    Rivalinst.BossBounceSpeed = 5;
                                }
                                if (Rivalinst.BossHealth >= 900 && Rivalinst.BossHealth < 1400)
                                {
                                    Rivalinst.BossAnimSpeed = 3;
                                    Rivalinst.BossBounceSpeed = 7;
                                }
                                if (Rivalinst.BossHealth < 900 && Rivalinst.BossHealth > 0)
                                {
                                    Rivalinst.BossAnimSpeed = 2;
                                    Rivalinst.BossBounceSpeed = 9;
                                }
                                
                            }

                        }
                    }


                    
                    if (Rivalinst.BossSequence == 2 || CurrentLevel == 2)
                    {
                        if (Rivalinst.BossHealth <= 0)
                        {
                            
                            // This runs only when the first boss is out of health and level 3 or
                            // sequence 3 also holds. It pulls the second and third boss health
                            // from 2001–2009 down to 1999, the same adjustment BossExplo makes.
                            if (CurrentLevel == 3 || Rivalinst.BossSequence == 3)
                            {
                                if (Rivalinst.BossHealth2 > 2000 && Rivalinst.BossHealth2 < 2010)
                                {
                                    Rivalinst.BossHealth2 = 1999;
                                }
                                if (Rivalinst.BossHealth3 > 2000 && Rivalinst.BossHealth3 < 2010)
                                {
                                    Rivalinst.BossHealth3 = 1999;
                                }
                            }
                        }
                    }


        }
        /// <summary>
        /// Changes boss health only at exact values or narrow ranges. BossHealth2 and BossHealth3
        /// in 2001–2009 become 1999 on level or sequence 3, 2999 becomes 2998, and 1000 becomes
        /// 999. All other values pass through unchanged.
        /// </summary>
        private void BossExplo(GameTime gameTime)
        {
            if (CurrentLevel == 3 || Rivalinst.BossSequence == 3)
            {
                if (Rivalinst.BossHealth2 > 2000 && Rivalinst.BossHealth2 < 2010)
                {
                    Rivalinst.BossHealth2 = 1999;
                }
                if (Rivalinst.BossHealth3 > 2000 && Rivalinst.BossHealth3 < 2010)
                {
                    Rivalinst.BossHealth3 = 1999;
                }
            }

            

            if (Rivalinst.BossHealth == 2999)
            {               
                    Rivalinst.BossHealth = 2998;
      
            }
            if (Rivalinst.BossHealth == 1000)
            {
                Rivalinst.BossHealth = 999;
            }
        }
        private void EnemyControls(GameTime gameTime)
        {
            LevelUpTime++;
            LevelUpTime2++;
            LevelUpTime3++;
            // TheTime advances by 2 per call, while the three level-up counters advance by 1.
            Rivalinst.TheTime+=2;
            
            //Enemies
            int i=0;

            // With weapons off, every slot of the seven shot arrays from index 0 through ShotCount
            // inclusive is moved to Y -100. The do-while always resets index 0, even when
            // ShotCount is below zero. Each array needs at least ShotCount+1 entries.
            if (Oncominginst.WeaponsActive == true)
            {
                Oncominginst.Shoot(OncomingBatch);

            }
            else
            {
                do
                {
                    Oncominginst.shootrec[i].Y = -100;
                    Oncominginst.shootrec2[i].Y = -100;
                    Oncominginst.shootrec3[i].Y = -100;

                    Oncominginst.shootrecSide1[i].Y = -100;

                    Oncominginst.shootrecSide2[i].Y = -100;

                    Oncominginst.shootrecSide3[i].Y = -100;

                    Oncominginst.shootrecSide4[i].Y = -100;
                    i++;
                }
                while (i <= Oncominginst.ShotCount);
            }

            
                TheParticleEffects(gameTime);

                // BossSprite is called before the other rivals on level 6 and after them below
                // level 6. Above level 6 it is not called here.
                if (CurrentLevel == 6)
                {
                    Rivalinst.BossSprite(RivalBatch, gameTime);
                }


                Rivalinst.Ninja1(RivalBatch, gameTime);
                Rivalinst.Ninja2(RivalBatch, gameTime);
                Rivalinst.Hornet1(RivalBatch, gameTime);
                Rivalinst.Bird1(RivalBatch, gameTime);
                Rivalinst.Geisha1(RivalBatch, gameTime);
                Rivalinst.Geisha2(RivalBatch, gameTime);
                Rivalinst.BossSprite2(RivalBatch, gameTime);
                Rivalinst.BossSprite3(RivalBatch, gameTime);
                if (CurrentLevel < 6)
                {
                    Rivalinst.BossSprite(RivalBatch, gameTime);


                }

                

                // The same sequence runs a second time, so each of these Rival methods is called
                // twice per EnemyControls call.
                if (CurrentLevel == 6)
                {
                    Rivalinst.BossSprite(RivalBatch, gameTime);
                }
                Rivalinst.Ninja1(RivalBatch, gameTime);
                Rivalinst.Ninja2(RivalBatch, gameTime);
                Rivalinst.Hornet1(RivalBatch, gameTime);
                Rivalinst.Bird1(RivalBatch, gameTime);
                Rivalinst.Geisha1(RivalBatch, gameTime);
                Rivalinst.Geisha2(RivalBatch, gameTime);
                Rivalinst.BossSprite2(RivalBatch, gameTime);
                Rivalinst.BossSprite3(RivalBatch, gameTime);
                if (CurrentLevel < 6)
                {
                    Rivalinst.BossSprite(RivalBatch, gameTime);
                }
                // ShotCollision runs after both update passes, and Rival drawing then uses
                // OncomingBatch.
                ShotCollision(gameTime);

                Rivalinst.Draw(OncomingBatch); 

            // The float building positions are cast to int, which truncates toward zero; for
            // example, -12.7 becomes -12.
            Rivalinst.Buildings2Rec.Y=(int)Rivalinst.Buildings2Vec.Y;
            Rivalinst.Buildings1Rec.Y=(int)Rivalinst.Buildings1Vec.Y;

            // Road progress below 4000 is section 1 with buildings on, and between 4000 and 15000
            // (exclusive) is section 2 with buildings off. Exactly 4000, or above 15000, keeps the
            // previous settings.
            if (Roadinst.CurretPositionTick < 4000.0f)
            {
                Rivalinst.buildingsOn = true;
                Rivalinst.buildingsOn2 = true;
                Rivalinst.Section = 1;
            }
            if (Roadinst.CurretPositionTick > 4000.0f && Roadinst.CurretPositionTick < 15000.0f)
            {
                Rivalinst.buildingsOn = false;
                Rivalinst.buildingsOn2 = false;
                Rivalinst.Section = 2;
            }

            // If either cliff has a Y in (-2000, -400), BuildingsInCentre is cleared. Otherwise
            // both building flags are turned off, overriding the section-1 setting above, so the
            // flags stay on only while a cliff is in that band.
            if ((Roadinst.Cliffrec.Y > -2000 && Roadinst.Cliffrec.Y < -400)
                || (Roadinst.Cliffrec2.Y > -2000 && Roadinst.Cliffrec2.Y < -400))
            {
                if (Roadinst.Cliffrec.Y > -2000 && Roadinst.Cliffrec.Y < -400)
                    Rivalinst.BuildingsInCentre = false;
                if (Roadinst.Cliffrec2.Y > -2000 && Roadinst.Cliffrec2.Y < -400)
                    Rivalinst.BuildingsInCentre = false;

            }
            else
            {
                Rivalinst.buildingsOn = false;
                Rivalinst.buildingsOn2 = false;
            }
            Rivalinst.TankRec.Y = (int)(Roadinst.TrackRec.Y);



            // In GameMode 2 the inner branch runs every 6 calls while IntTimer is above 0.
            // IntTimer drops on every second run, which is once per 12 calls. The drop is skipped
            // once EndOfLeveTick reaches 300, though the counters keep cycling.
            if (GameMode == 2)
            {
                ShowTimerTick++;
                if (ShowTimerTick > 5)
                {
                    if (Textinst.IntTimer > 0)
                    {
                        if (NewTimerTick > 1)
                        {
                            if (EndOfLeveTick < 300)
                            {
                                Textinst.IntTimer--;
                            }
                            NewTimerTick = 0;

                        }
                        NewTimerTick++;
                        ShowTimerTick = 0;
                    }
                }
            }

           // These run after all rival updates and collisions, so BossExplo adjusts the health
           // values this frame left behind.
           GameScript(gameTime);
            LevelUpControls();
            BossExplo(gameTime);
        }
    }
}
