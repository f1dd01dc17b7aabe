/*
 * Resolves collisions between the shot and blade rectangles held by Oncominginst and the enemy
 * rectangles held by Rivalinst, and applies damage, kills and scoring. It works in four passes:
 * fixed targets checked per shot index, then the three bosses per shot index, then every hornet,
 * then every bird. A damaging contact subtracts 1.5 health when LaserIsOn is set and 1.0
 * otherwise. A kill moves the target's rectangle out of reach, raises flags in arrays shared by
 * slot number (ShowTextUp, TextUpInt, Rivalinst.ShowPart, Rivalinst.EnemyHit) and adds points
 * scaled by Textinst.IntMuliply to Textinst.IntScore and LevelScore. Every effect is a write to
 * these shared fields; nothing is returned.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace SuperKillerHornet
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Runs all four collision passes in a fixed order against the current rectangles. Within
        /// one call, a kill in an earlier pass has already moved its target before later passes
        /// run. Because damage is applied per overlapping test and not per frame, a target can lose
        /// health several times in one call.
        /// </summary>
        public void ShotCollision(GameTime gameTime)
        {

            //REGULAR SHOT COLLISION>>>>>>>>>>>>



                int i2 = 0;
                // Pass over shot indices for the fixed targets. The do-while tests its condition
                // after the body, so index 0 is always checked even when ShotCount is 0. With
                // ShotCount = 3 the body runs for i2 = 0, 1, 2 and 3, four passes in all. Every
                // shot array read here must therefore hold at least ShotCount + 1 entries.
                do
                {

                    // The gate reads only ShotFired[0] and not ShotFired[i2]. Every indexed shot
                    // rectangle is therefore tested whenever the first shot flag or the blade is
                    // on, whatever that index's own state is.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // A contact counts if any of eight rectangles overlaps the target: the
                        // three forward shot arrays and the four side shot arrays at index i2,
                        // plus BladeRec. BladeRec does not depend on i2, so a blade overlap alone
                        // succeeds on every pass. With ShotCount = 3 that is four hits in one
                        // call.
                        if (Oncominginst.shootrec[i2].Intersects(this.Rivalinst.Buildings2Rec) || Oncominginst.shootrec2[i2].Intersects(this.Rivalinst.Buildings2Rec) ||
                             Oncominginst.shootrec3[i2].Intersects(this.Rivalinst.Buildings2Rec) || Oncominginst.shootrecSide1[i2].Intersects(this.Rivalinst.Buildings2Rec) ||
                            Oncominginst.shootrecSide2[i2].Intersects(this.Rivalinst.Buildings2Rec) || Oncominginst.shootrecSide3[i2].Intersects(this.Rivalinst.Buildings2Rec) ||
                            Oncominginst.shootrecSide4[i2].Intersects(this.Rivalinst.Buildings2Rec) || Oncominginst.BladeRec.Intersects(this.Rivalinst.Buildings2Rec))
                        {
                            // Damage and kills apply only while the target's top edge is below y =
                            // -50. A rectangle parked at Y = 1000 after a kill still passes this
                            // test, so its X is moved too to keep it clear of shots.
                            if (Rivalinst.Buildings2Rec.Y > -50)
                            {
                                // Slot 54 in the shared per-enemy arrays belongs to this target,
                                // and each of ColorBool, EnemyHit, ShowPart, ShowTextUp and
                                // TextUpInt uses that same index for it. ColorBool is raised on
                                // every damaging contact, not only on a kill.
                                this.Rivalinst.ColorBool[54] = true;
                                // Worked example from a full 100 health: without the laser, 100
                                // hits bring it to exactly 0, which is not below 0, so the 101st
                                // hit kills. With the laser, 67 hits give 100 − 100.5 = −0.5 and
                                // kill.
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    this.Rivalinst.BuildingsHealth2 -= 1.5f;
                                }
                                else
                                    Rivalinst.BuildingsHealth2 -= 1.0f;

                                // The test is strict, so a health of exactly 0 survives. Health
                                // goes back to 100 before the target is moved away, so it starts
                                // full the next time it is reached.
                                if (Rivalinst.BuildingsHealth2 < 0)
                                {
                                    Rivalinst.BuildingsHealth2 = 100;
                                    // The sound call comes first, and the remaining kill steps
                                    // follow in the same call.
                                    Destroy.Play();
                                    // The position vector and the rectangle are both set to (1000,
                                    // 1000) so they agree. The rectangle then lies far from the
                                    // shot and blade rectangles, which stops further contacts.
                                    this.Rivalinst.Buildings2Vec.Y = 1000;
                                    this.Rivalinst.Buildings2Rec.Y = 1000;
                                    this.Rivalinst.Buildings2Vec.X = 1000;
                                    this.Rivalinst.Buildings2Rec.X = 1000;

                                    // EnemyHit and ShowPart are set for slot 54 in the same step
                                    // as the kill and are not cleared here. Clearing them is left
                                    // to other code.
                                    Rivalinst.EnemyHit[54] = true;
                                    Rivalinst.ShowPart[54] = true;


                                    // ShowTextUp marks the slot and TextUpInt stores the awarded
                                    // amount for it. With IntMuliply = 3 the amount is 150 × 3 =
                                    // 450.
                                    ShowTextUp[54] = true;
                                    TextUpInt[54] = 150 * Textinst.IntMuliply;
                                    // The same scaled amount goes to both the running IntScore and
                                    // LevelScore. With IntMuliply = 2, each gains 300.
                                    Textinst.IntScore = (Textinst.IntScore + (150 * Textinst.IntMuliply));
                                    LevelScore += 150 * Textinst.IntMuliply;
                                }
                            }
                        }
                    }

                    // Same gate as above, read again for this target. The flags do not change
                    // inside this loop, so the result is the same.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test as above, this time against
                        // Buildings1Rec.
                        if (Oncominginst.shootrec[i2].Intersects(this.Rivalinst.Buildings1Rec) || Oncominginst.shootrec2[i2].Intersects(this.Rivalinst.Buildings1Rec) ||
                             Oncominginst.shootrec3[i2].Intersects(this.Rivalinst.Buildings1Rec) || Oncominginst.shootrecSide1[i2].Intersects(this.Rivalinst.Buildings1Rec) ||
                            Oncominginst.shootrecSide2[i2].Intersects(this.Rivalinst.Buildings1Rec) || Oncominginst.shootrecSide3[i2].Intersects(this.Rivalinst.Buildings1Rec) ||
                            Oncominginst.shootrecSide4[i2].Intersects(this.Rivalinst.Buildings1Rec) || Oncominginst.BladeRec.Intersects(this.Rivalinst.Buildings1Rec))
                        {
                            // Uses the same top-edge bound of -50 as the other building.
                            if (Rivalinst.Buildings1Rec.Y > -50)
                            {
                                // Slot 53 in the shared per-enemy arrays belongs to this target.
                                this.Rivalinst.ColorBool[53] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    this.Rivalinst.BuildingsHealth -= 1.5f;
                                }
                                else
                                    Rivalinst.BuildingsHealth -= 1.0f;

                                // BuildingsHealth follows the same rule: a strictly negative value
                                // kills, and the value is reset to 100 right after.
                                if (Rivalinst.BuildingsHealth < 0)
                                {
                                    Rivalinst.BuildingsHealth = 100;
                                    ShowTextUp[53] = true;
                                    Rivalinst.ShowPart[53] = true;
                                    Destroy.Play();
                                    // After a kill, only Buildings1Vec.Y and Buildings1Rec.X are
                                    // written, each to 700. The rectangle leaves shot range by its
                                    // X coordinate while its Y stays where it was.
                                    this.Rivalinst.Buildings1Vec.Y = 700;
                                    this.Rivalinst.Buildings1Vec.Y = 700;
                                    this.Rivalinst.Buildings1Rec.X = 700;
                                    this.Rivalinst.Buildings1Rec.X = 700;

                                    // EnemyHit and ShowPart for slot 53 are raised on the kill.
                                    // ShowPart is written twice in this block with the same value.
                                    Rivalinst.EnemyHit[53] = true;
                                    Rivalinst.ShowPart[53] = true;


                                    // Pays 150 × IntMuliply to TextUpInt, IntScore and LevelScore,
                                    // the same as the other building.
                                    TextUpInt[53] = 150 * Textinst.IntMuliply;
                                    Textinst.IntScore = (Textinst.IntScore + (150 * Textinst.IntMuliply));
                                    LevelScore += 150 * Textinst.IntMuliply;
                                }
                            }
                        }
                    }

                    // Same gate for the tank target.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against TankRec.
                        if (Oncominginst.shootrec[i2].Intersects(Rivalinst.TankRec) || Oncominginst.shootrec2[i2].Intersects(Rivalinst.TankRec) ||
                             Oncominginst.shootrec3[i2].Intersects(Rivalinst.TankRec) || Oncominginst.shootrecSide1[i2].Intersects(Rivalinst.TankRec)
                            || Oncominginst.shootrecSide2[i2].Intersects(Rivalinst.TankRec) || Oncominginst.shootrecSide3[i2].Intersects(Rivalinst.TankRec)
                            || Oncominginst.shootrecSide4[i2].Intersects(Rivalinst.TankRec) || Oncominginst.BladeRec.Intersects(Rivalinst.TankRec))
                        {
                            // The tank has an extra bound: its left edge must be left of x = 590
                            // as well as below y = -50. The kill moves TankRec.X to 700, which
                            // fails this test, so later overlaps there do no damage.
                            if (Rivalinst.TankRec.X < 590 && Rivalinst.TankRec.Y > -50)
                            {
                                // Slot 52 in the shared per-enemy arrays belongs to the tank.
                                this.Rivalinst.ColorBool[52] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    // Same rates as the buildings: 1.5 per contact with the laser,
                                    // 1.0 without.
                                    Rivalinst.TankHealth -= 1.5f;
                                }
                                else
                                    Rivalinst.TankHealth -= 1.0f;

                                // A strictly negative TankHealth triggers the kill. This block
                                // does not write TankHealth.
                                if (Rivalinst.TankHealth < 0)
                                {
                                    ShowTextUp[52] = true;
                                    Rivalinst.ShowPart[52] = true;
                                    Destroy.Play();
                                    // Only the X coordinate is changed, and moving it to 700 is
                                    // enough to close the X < 590 gate.
                                    Rivalinst.TankRec.X = 700;

                                    Rivalinst.EnemyHit[52] = true;
                                    Rivalinst.ShowPart[52] = true;


                                    // The tank pays 150 × IntMuliply. With IntMuliply = 1 it adds
                                    // 150 to each of the three totals.
                                    TextUpInt[52] = 150 * Textinst.IntMuliply;
                                    Textinst.IntScore = (Textinst.IntScore + (150 * Textinst.IntMuliply));
                                    LevelScore += 150 * Textinst.IntMuliply;
                                }
                            }
                        }
                    }

                    // Same gate for the first geisha target.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against GeishaRec.
                        if (Oncominginst.shootrec[i2].Intersects(Rivalinst.GeishaRec) || Oncominginst.shootrec2[i2].Intersects(Rivalinst.GeishaRec) ||
                             Oncominginst.shootrec3[i2].Intersects(Rivalinst.GeishaRec) || Oncominginst.shootrecSide1[i2].Intersects(Rivalinst.GeishaRec) ||
                            Oncominginst.shootrecSide2[i2].Intersects(Rivalinst.GeishaRec) || Oncominginst.shootrecSide3[i2].Intersects(Rivalinst.GeishaRec) ||
                            Oncominginst.shootrecSide4[i2].Intersects(Rivalinst.GeishaRec) || Oncominginst.BladeRec.Intersects(Rivalinst.GeishaRec))
                        {
                            // Same -50 top-edge bound as the buildings.
                            if (Rivalinst.GeishaRec.Y > -50)
                            {
                                // Slot 1 in the shared per-enemy arrays belongs to this target.
                                this.Rivalinst.ColorBool[1] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    Rivalinst.Geisha1Health -= 1.5f;
                                }
                                else
                                    Rivalinst.Geisha1Health -= 1.0f;

                                // Geisha1Health is not reset in this block, unlike the building
                                // health values.
                                if (Rivalinst.Geisha1Health < 0)
                                {
                                    ShowTextUp[1] = true;
                                    Destroy.Play();
                                    // Setting Y to 1000 moves the rectangle below the shot area
                                    // while keeping its X.
                                    Rivalinst.GeishaRec.Y = 1000;
                                    Rivalinst.ShowPart[1] = true;
                                    Rivalinst.EnemyHit[1] = true;

                                    // Geisha targets are worth 100 × IntMuliply, less than the 150
                                    // paid for buildings, tank and ninjas.
                                    TextUpInt[1] = 100 * Textinst.IntMuliply;
                                    Textinst.IntScore = (Textinst.IntScore + (100 * Textinst.IntMuliply));
                                    LevelScore += 100 * Textinst.IntMuliply;


                                }
                            }
                        }
                    }

                    // Same gate for the second geisha target.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against Geisha2Rec.
                        if (Oncominginst.shootrec[i2].Intersects(Rivalinst.Geisha2Rec) || Oncominginst.shootrec2[i2].Intersects(Rivalinst.Geisha2Rec) ||
                             Oncominginst.shootrec3[i2].Intersects(Rivalinst.Geisha2Rec) || Oncominginst.shootrecSide1[i2].Intersects(Rivalinst.Geisha2Rec) ||
                            Oncominginst.shootrecSide2[i2].Intersects(Rivalinst.Geisha2Rec) || Oncominginst.shootrecSide3[i2].Intersects(Rivalinst.Geisha2Rec) ||
                            Oncominginst.shootrecSide4[i2].Intersects(Rivalinst.Geisha2Rec) || Oncominginst.BladeRec.Intersects(Rivalinst.Geisha2Rec))
                        {
                            // Same -50 bound. This target uses slot 2.
                            if (Rivalinst.Geisha2Rec.Y > -50)
                            {
                                this.Rivalinst.ColorBool[2] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    Rivalinst.Geisha2Health -= 1.5f;
                                }
                                else
                                    Rivalinst.Geisha2Health -= 1.0f;
                                // A strictly negative Geisha2Health kills. The kill then moves the
                                // rectangle down to Y = 1000.
                                if (Rivalinst.Geisha2Health < 0)
                                {
                                    ShowTextUp[2] = true;
                                    Destroy.Play();
                                    this.Rivalinst.Geisha2Rec.Y = 1000;

                                    Rivalinst.EnemyHit[2] = true;
                                    Rivalinst.ShowPart[2] = true;


                                    // Pays 100 × IntMuliply, the same as the first geisha.
                                    TextUpInt[2] = 100 * Textinst.IntMuliply;
                                    Textinst.IntScore = (Textinst.IntScore + (100 * Textinst.IntMuliply));
                                    LevelScore += 100 * Textinst.IntMuliply;
                                }
                            }
                        }
                    }

                    // Same gate for the first ninja target.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against NinjaRec.
                        if (Oncominginst.shootrec[i2].Intersects(Rivalinst.NinjaRec) || Oncominginst.shootrec2[i2].Intersects(Rivalinst.NinjaRec) ||
                             Oncominginst.shootrec3[i2].Intersects(Rivalinst.NinjaRec) || Oncominginst.shootrecSide1[i2].Intersects(Rivalinst.NinjaRec) ||
                            Oncominginst.shootrecSide2[i2].Intersects(Rivalinst.NinjaRec) || Oncominginst.shootrecSide3[i2].Intersects(Rivalinst.NinjaRec) ||
                            Oncominginst.shootrecSide4[i2].Intersects(Rivalinst.NinjaRec) || Oncominginst.BladeRec.Intersects(Rivalinst.NinjaRec))
                        {
                            // Ninjas use a looser top-edge bound of -70, so they can be damaged 20
                            // pixels higher up than the other targets in this pass.
                            if (Rivalinst.NinjaRec.Y > -70)
                            {
                                // Slot 3 in the shared per-enemy arrays belongs to this ninja.
                                this.Rivalinst.ColorBool[3] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    Rivalinst.ninjaHealth -= 1.5f;
                                }
                                else
                                    Rivalinst.ninjaHealth -= 1.0f;

                                // A strictly negative ninjaHealth kills. Both coordinates are then
                                // moved to 1000.
                                if (Rivalinst.ninjaHealth < 0)
                                {
                                    Destroy.Play();
                                    this.Rivalinst.NinjaRec.X = 1000;
                                    this.Rivalinst.NinjaRec.Y = 1000;
                                    ShowTextUp[3] = true;
                                    Rivalinst.EnemyHit[3] = true;
                                    Rivalinst.ShowPart[3] = true;



                                    // Pays 150 × IntMuliply to TextUpInt, IntScore and LevelScore.
                                    TextUpInt[3] = 150 * Textinst.IntMuliply;
                                    Textinst.IntScore = (Textinst.IntScore + (150 * Textinst.IntMuliply));
                                    LevelScore += 150 * Textinst.IntMuliply;
                                }
                            }
                        }
                    }

                    // Same gate for the second ninja target.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against NinjaRec2.
                        if (Oncominginst.shootrec[i2].Intersects(Rivalinst.NinjaRec2) || Oncominginst.shootrec2[i2].Intersects(Rivalinst.NinjaRec2) ||
                             Oncominginst.shootrec3[i2].Intersects(Rivalinst.NinjaRec2) || Oncominginst.shootrecSide1[i2].Intersects(Rivalinst.NinjaRec2) ||
                            Oncominginst.shootrecSide2[i2].Intersects(Rivalinst.NinjaRec2) || Oncominginst.shootrecSide3[i2].Intersects(Rivalinst.NinjaRec2) ||
                            Oncominginst.shootrecSide4[i2].Intersects(Rivalinst.NinjaRec2) || Oncominginst.BladeRec.Intersects(Rivalinst.NinjaRec2))
                        {
                            // Uses the same -70 bound as the first ninja. This target uses slot
                            // 51.
                            if (Rivalinst.NinjaRec2.Y > -70)
                            {
                                this.Rivalinst.ColorBool[51] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    Rivalinst.ninjaHealth2 -= 1.5f;
                                }
                                else
                                    Rivalinst.ninjaHealth2 -= 1.0f;

                                // On a kill this ninja is moved to (20000, 20000), much farther
                                // than the first ninja's (1000, 1000). Either position is clear of
                                // the shot rectangles.
                                if (Rivalinst.ninjaHealth2 < 0)
                                {
                                    ShowTextUp[51] = true;
                                    Destroy.Play();
                                    this.Rivalinst.NinjaRec2.X = 20000;
                                    this.Rivalinst.NinjaRec2.Y = 20000;
                                    Rivalinst.EnemyHit[51] = true;
                                    Rivalinst.ShowPart[51] = true;



                                    // Pays 150 × IntMuliply, the same as the first ninja.
                                    TextUpInt[51] = 150 * Textinst.IntMuliply;
                                    Textinst.IntScore = (Textinst.IntScore + (150 * Textinst.IntMuliply));
                                    LevelScore += 150 * Textinst.IntMuliply;




                                }
                            }
                        }
                    }
                    // Increments, then repeats while i2 ≤ ShotCount, so the last index checked is
                    // ShotCount itself.
                    i2++;
                } while (i2 <= Oncominginst.ShotCount);

                




                // A second, separate pass over the same shot indices handles the three bosses.
                // Every fixed target is therefore settled for all shot indices before any boss is
                // checked.
                int i3 = 0;

                // Like the first pass, this runs at least once with i3 = 0 and ends after i3 =
                // ShotCount.
                do
                {

                    // Same ShotFired[0] or BladeOn gate, this time for the main boss.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against BossRec, including BladeRec on
                        // every pass.
                        if (Oncominginst.shootrec[i3].Intersects(this.Rivalinst.BossRec) || Oncominginst.shootrec2[i3].Intersects(this.Rivalinst.BossRec) ||
                             Oncominginst.shootrec3[i3].Intersects(this.Rivalinst.BossRec) || Oncominginst.shootrecSide1[i3].Intersects(this.Rivalinst.BossRec) ||
                            Oncominginst.shootrecSide2[i3].Intersects(this.Rivalinst.BossRec) || Oncominginst.shootrecSide3[i3].Intersects(this.Rivalinst.BossRec) ||
                            Oncominginst.shootrecSide4[i3].Intersects(this.Rivalinst.BossRec) || Oncominginst.BladeRec.Intersects(this.Rivalinst.BossRec))
                        {
                            // The boss takes damage only while its colour alpha is above 250 (251
                            // to 255 on a byte) and its top edge is below y = -50. A kill sets the
                            // alpha to 0, which closes this gate until some other code raises it
                            // again.
                            if (Rivalinst.BossColor.A > 250 && Rivalinst.BossRec.Y > -50)
                            {
                                // On level 2, or when BossSequence is 2, hits are filtered by
                                // health. Otherwise every contact damages the boss.
                                if (CurrentLevel == 2 || Rivalinst.BossSequence == 2)
                                {
                                    // In this branch a contact does nothing while BossHealth is
                                    // below 2000. Damage is applied only while it is 2000 or more,
                                    // so from 2001 a 1.0 hit leaves 2000, and the next hit still
                                    // counts.
                                    if (Rivalinst.BossHealth < 2000)
                                    {
                                    }
                                    else
                                    {
                                        // Slot 58 in the shared per-enemy arrays belongs to the
                                        // main boss.
                                        this.Rivalinst.ColorBool[58] = true;
                                        if (Oncominginst.LaserIsOn == true)
                                        {
                                            Rivalinst.BossHealth -= 1.5f;
                                        }
                                        else
                                            Rivalinst.BossHealth -= 1.0f;

                                        // A strictly negative BossHealth starts the boss kill
                                        // sequence below.
                                        if (Rivalinst.BossHealth < 0)
                                        {
                                            // The level ends at once when CurrentLevel is 1 to 3,
                                            // level 6, or BossSequence is 4. Resetting
                                            // EndOfLeveTick to 0 restarts that count.
                                            if (CurrentLevel < 4 || Rivalinst.BossSequence == 4 || CurrentLevel == 6)
                                            {
                                                EndOfLevel = true;
                                                EndOfLeveTick = 0;
                                            }

                                            // On level 4 the kill ends the level only when
                                            // Rivalinst.TheTime is over 19100. At 19100 or below,
                                            // EndOfLevel is not set here, unless BossSequence is 4
                                            // as tested above.
                                            if (CurrentLevel == 4 && Rivalinst.TheTime > 19100)
                                            {
                                                EndOfLevel = true;
                                                EndOfLeveTick = 0;
                                            }
                                            // On level 5 the kill resets TheTime to 0 and raises
                                            // FinalTickBool instead of setting EndOfLevel, unless
                                            // BossSequence is 4 as tested above.
                                            if (CurrentLevel == 5)
                                            {
                                                Rivalinst.TheTime = 0;
                                                FinalTickBool = true;
                                            }

                                            // Y = -600 fails the -50 bound, and the zero alpha set
                                            // below fails the alpha bound, so the boss cannot be
                                            // hit again in this call.
                                            Rivalinst.BossRec.Y = -600;

                                            Rivalinst.BossShadowColour.A = 0;
                                            Destroy.Play();
                                            Rivalinst.BossColor.A = 0;
                                            Rivalinst.EnemyHit[58] = true;
                                            Rivalinst.ShowPart[58] = true;
                                            // The kill adds 500 × IntMuliply to IntScore but 1500
                                            // × IntMuliply to LevelScore. With IntMuliply = 2 that
                                            // is 1000 and 3000. No ShowTextUp or TextUpInt is set
                                            // for slot 58.
                                            Textinst.IntScore = (Textinst.IntScore + (500 * Textinst.IntMuliply));
                                            LevelScore += 1500 * Textinst.IntMuliply;
                                            // BossTime goes back to 0, and BounceLeft = true with
                                            // BounceUp = false resets the boss's direction flags.
                                            Rivalinst.BossTime = 0;
                                            Rivalinst.BounceLeft = true;
                                            Rivalinst.BounceUp = false;
                                            // BossNumber cycles through 1, 2 and 3. From 3 it
                                            // becomes 4, and the check below wraps it back to 1.
                                            Rivalinst.BossNumber++;
                                            if (Rivalinst.BossNumber > 3)
                                            {
                                                Rivalinst.BossNumber = 1;
                                            }
                                            // Clearing Boss1On ends this boss's active state at
                                            // the kill.
                                            Rivalinst.Boss1On = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // This branch handles all other levels and sequences: every
                                    // contact from here deals 1.5 or 1.0 with no health floor.
                                    this.Rivalinst.ColorBool[58] = true;
                                    if (Oncominginst.LaserIsOn == true)
                                    {
                                        Rivalinst.BossHealth -= 1.5f;
                                    }
                                    else
                                        Rivalinst.BossHealth -= 1.0f;

                                    // The kill handling here matches the filtered branch step for
                                    // step: the same end-of-level rules, the same move to Y =
                                    // -600, the same zero alpha, the same split of 500 and 1500
                                    // points, and the same BossNumber cycle.
                                    if (Rivalinst.BossHealth < 0)
                                    {
                                        // Same conditions as above. Levels below 4, level 6 or
                                        // BossSequence 4 end the level at once.
                                        if (CurrentLevel < 4 || Rivalinst.BossSequence == 4 || CurrentLevel == 6)
                                        {
                                            EndOfLevel = true;
                                            EndOfLeveTick = 0;
                                        }

                                        // Same level 4 time threshold of 19100.
                                        if (CurrentLevel == 4 && Rivalinst.TheTime > 19100)
                                        {
                                            EndOfLevel = true;
                                            EndOfLeveTick = 0;
                                        }
                                        // Same level 5 handling: TheTime is reset and
                                        // FinalTickBool is raised.
                                        if (CurrentLevel == 5)
                                        {
                                            Rivalinst.TheTime = 0;
                                            FinalTickBool = true;
                                        }


                                        // Moving the boss to Y = -600 and zeroing both alpha
                                        // values below takes it out of the contact gate.
                                        Rivalinst.BossRec.Y = -600;

                                        Rivalinst.BossShadowColour.A = 0;
                                        Destroy.Play();
                                        Rivalinst.BossColor.A = 0;
                                        Rivalinst.EnemyHit[58] = true;
                                        Rivalinst.ShowPart[58] = true;
                                        // The same unequal awards again: 500 × IntMuliply to
                                        // IntScore and 1500 × IntMuliply to LevelScore.
                                        Textinst.IntScore = (Textinst.IntScore + (500 * Textinst.IntMuliply));
                                        LevelScore += 1500 * Textinst.IntMuliply;
                                        Rivalinst.BossTime = 0;
                                        Rivalinst.BounceLeft = true;
                                        Rivalinst.BounceUp = false;
                                        // Same wrap of BossNumber from 4 back to 1.
                                        Rivalinst.BossNumber++;
                                        if (Rivalinst.BossNumber > 3)
                                        {
                                            Rivalinst.BossNumber = 1;
                                        }
                                        // Boss1On is cleared on this path too.
                                        Rivalinst.Boss1On = false;
                                    }
                                }
                            }
                        }
                    }

                    // Same gate for the second boss, using slot 59.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against BossRec2.
                        if (Oncominginst.shootrec[i3].Intersects(this.Rivalinst.BossRec2) || Oncominginst.shootrec2[i3].Intersects(this.Rivalinst.BossRec2) ||
                             Oncominginst.shootrec3[i3].Intersects(this.Rivalinst.BossRec2) || Oncominginst.shootrecSide1[i3].Intersects(this.Rivalinst.BossRec2) ||
                            Oncominginst.shootrecSide2[i3].Intersects(this.Rivalinst.BossRec2) || Oncominginst.shootrecSide3[i3].Intersects(this.Rivalinst.BossRec2) ||
                            Oncominginst.shootrecSide4[i3].Intersects(this.Rivalinst.BossRec2) || Oncominginst.BladeRec.Intersects(this.Rivalinst.BossRec2))
                        {
                            // This boss also needs an alpha above 250, but its top edge must be
                            // below y = 0. That is stricter than the main boss's -50 bound.
                            if (Rivalinst.BossColor2.A > 250 && Rivalinst.BossRec2.Y > (0))
                            {
                                // Slot 59 in the shared per-enemy arrays belongs to the second
                                // boss.
                                this.Rivalinst.ColorBool[59] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    Rivalinst.BossHealth2 -= 1.5f;
                                }
                                else
                                    Rivalinst.BossHealth2 -= 1.0f;

                                // A strictly negative BossHealth2 kills. Unlike the main boss, the
                                // kill does not touch level progression or BossNumber.
                                if (Rivalinst.BossHealth2 < 0)
                                {
                                    ShowTextUp[59] = true;
                                    Destroy.Play();
                                    // Moving to (20000, 20000) puts the rectangle outside shot
                                    // range. Y = 20000 still satisfies Y > 0, so distance, not the
                                    // position bound, is what prevents further hits.
                                    Rivalinst.BossRec2.X = 20000;
                                    Rivalinst.BossRec2.Y = 20000;
                                    Rivalinst.EnemyHit[59] = true;
                                    Rivalinst.ShowPart[59] = true;


                                    // Worth 300 × IntMuliply, and it does set ShowTextUp and
                                    // TextUpInt. With IntMuliply = 2 it adds 600 to each of the
                                    // three totals.
                                    TextUpInt[59] = 300 * Textinst.IntMuliply;
                                    Textinst.IntScore = Textinst.IntScore + (300 * Textinst.IntMuliply);
                                    LevelScore += 300 * Textinst.IntMuliply;




                                    // Health is reset to 1000 so the boss is full if it returns,
                                    // and Boss2On is cleared to end its active state.
                                    Rivalinst.BossHealth2 = 1000;

                                    Rivalinst.Boss2On = false;
                                }
                            }
                        }
                    }

                    // Same gate for the third boss, using slot 60.
                    if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                    {
                        // Same eight-rectangle contact test against BossRec3.
                        if (Oncominginst.shootrec[i3].Intersects(this.Rivalinst.BossRec3) || Oncominginst.shootrec2[i3].Intersects(this.Rivalinst.BossRec3) ||
                             Oncominginst.shootrec3[i3].Intersects(this.Rivalinst.BossRec3) || Oncominginst.shootrecSide1[i3].Intersects(this.Rivalinst.BossRec3) ||
                            Oncominginst.shootrecSide2[i3].Intersects(this.Rivalinst.BossRec3) || Oncominginst.shootrecSide3[i3].Intersects(this.Rivalinst.BossRec3) ||
                            Oncominginst.shootrecSide4[i3].Intersects(this.Rivalinst.BossRec3) || Oncominginst.BladeRec.Intersects(this.Rivalinst.BossRec3))
                        {
                            // Uses the same alpha-above-250 and Y > 0 bounds as the second boss.
                            if (Rivalinst.BossColor3.A > 250 && Rivalinst.BossRec3.Y > (0))
                            {
                                this.Rivalinst.ColorBool[60] = true;
                                if (Oncominginst.LaserIsOn == true)
                                {
                                    Rivalinst.BossHealth3 -= 1.5f;
                                }
                                else
                                    Rivalinst.BossHealth3 -= 1.0f;

                                // A strictly negative BossHealth3 kills, with the same steps as
                                // the second boss: the move to 20000, the flags for slot 60, and
                                // 300 × IntMuliply points.
                                if (Rivalinst.BossHealth3 < 0)
                                {
                                    ShowTextUp[60] = true;
                                    Destroy.Play();
                                    Rivalinst.BossRec3.X = 20000;
                                    Rivalinst.BossRec3.Y = 20000;
                                    Rivalinst.EnemyHit[60] = true;
                                    Rivalinst.ShowPart[60] = true;


                                    TextUpInt[60] = 300 * Textinst.IntMuliply;
                                    Textinst.IntScore = Textinst.IntScore + (300 * Textinst.IntMuliply);
                                    LevelScore += 300 * Textinst.IntMuliply;




                                    // Reset to 1000 and Boss3On cleared, mirroring the second
                                    // boss.
                                    Rivalinst.BossHealth3 = 1000;

                                    Rivalinst.Boss3On = false;
                                }
                            }
                        }
                    }
                    // Ends the boss pass after i3 = ShotCount.
                    i3++;
                } while (i3 <= Oncominginst.ShotCount);









            ///////////////HORNET COLLISION
            int j = 0;


            // Pass over hornets, from j = 0 to HornetAmount inclusive, running at least once.
            // Unlike the earlier passes, the shot indices are fixed at 0 to 20 instead of tied to
            // ShotCount.
            do
            {
                // Same ShotFired[0] or BladeOn gate, read once per hornet.
                if (Oncominginst.ShotFired[0] || Oncominginst.BladeOn == true)
                {
                    // Tests hornet j against indices 0 to 20 of the four side arrays (84 tests)
                    // and the three forward arrays (63 tests), then BladeRec: 148 tests joined by
                    // OR. Every one of these shot arrays must hold at least 21 entries.
                    if(Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[0 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[0 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[0 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[0 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[1 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[1 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[1 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[1 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[2 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[2 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[2 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[2 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[3 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[3 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[3]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[3 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[4 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[4 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[4 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[4 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[5 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[5 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[5]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[5 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[6 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[6 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[6 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[6 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[7 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[7 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[7]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[7 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[8 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[8 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[8 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[8 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[9 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[9 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[9]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[9 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[10]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[10 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[10]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[10 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[11]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[11 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[11]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[11 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[12]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[12 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[12]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[12 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[13]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[13 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[13]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[13 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[14]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[14 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[14]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[14 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[15]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[15 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[15]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[15 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[16]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[16 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[16]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[16 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[17]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[17 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[17]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[17 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[18]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[18 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[18]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[18 ]) ||
                          Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[19]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[19 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[19]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[19 ]) ||
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide1[20]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide2[20 ]) || 
                         Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide3[20]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrecSide4[20 ]) ||
                        Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[0 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[0 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[0 ]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[1 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[1 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[1 ]) ||
                       Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[2 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[2 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[2 ]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[3 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[3 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[3 ]) ||
                       Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[4 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[4 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[4 ]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[5 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[5 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[5 ]) ||
                       Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[6 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[6 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[6 ]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[7 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[7 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[7 ]) ||
                       Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[8 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[8 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[8 ]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[9 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[9 ]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[9 ]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[10]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[10]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[10]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[11]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[11]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[11]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[12]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[12]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[12]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[13]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[13]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[13]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[14]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[14]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[14]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[15]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[15]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[15]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[16]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[16]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[16]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[17]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[17]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[17]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[18]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[18]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[18]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[19]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[19]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[19]) ||
                     Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec[20]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec2[20]) || Rivalinst.HornetRec[j].Intersects(Oncominginst.shootrec3[20]) ||
                        Oncominginst.BladeRec.Intersects(Rivalinst.HornetRec[j]))
                    {
                        // Hornets have no health value: any contact while the top edge is below y
                        // = 10 kills at once. No ColorBool is set for hornets.
                        if (Rivalinst.HornetRec[j].Y > (10))
                        {
                            Destroy.Play();

                            // Hornet j uses slot j + 4 in the shared arrays. Hornet 0 uses slot 4
                            // and hornet 3 uses slot 7.
                            ShowTextUp[j + 4] = true;
                            Rivalinst.ShowPart[j + 4] = true;
                            // Y = 1000 moves the hornet below the shot area. It still passes the Y
                            // > 10 bound, so distance is what stops repeat kills.
                            Rivalinst.HornetRec[j].Y = 1000;

                            Rivalinst.EnemyHit[j + 4] = true;

                            // A hornet is worth 20 × IntMuliply. With IntMuliply = 4 that adds 80
                            // to TextUpInt, IntScore and LevelScore.
                            TextUpInt[j + 4] = 20 * Textinst.IntMuliply;
                            Textinst.IntScore = (Textinst.IntScore + (20 * Textinst.IntMuliply));
                            LevelScore += 20 * Textinst.IntMuliply;


                        }
                    }
                }
                // The inclusive bound means HornetAmount + 1 hornets are processed, so HornetRec
                // needs at least that many entries.
                j++;
            } while (j <= Rivalinst.HornetAmount);

            // Bird pass index. Its loop ends with d < BirdAmount, an exclusive bound unlike the
            // hornet loop, but as a do-while it still checks bird 0 even when BirdAmount is 0.
            int d = 0;


            /////////////////////////////////OSEIGH COLLISION////////////////////////

            do
            {
                // Both the contact test and the death check below sit inside this gate, so neither
                // runs while ShotFired[0] and BladeOn are both false.
                if (Oncominginst.ShotFired[0] == true || Oncominginst.BladeOn == true)
                {
                    // Same 148-rectangle test as for hornets, covering shot indices 0 to 20 of all
                    // seven arrays plus BladeRec.
                    if (Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[0]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[0]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[0]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[0]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[1]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[1]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[1]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[1]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[2]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[2]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[2]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[2]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[3]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[3]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[3]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[3]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[4]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[4]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[4]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[4]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[5]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[5]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[5]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[5]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[6]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[6]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[6]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[6]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[7]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[7]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[7]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[7]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[8]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[8]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[8]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[8]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[9]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[9]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[9]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[9]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[10]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[10]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[10]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[10]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[11]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[11]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[11]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[11]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[12]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[12]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[12]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[12]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[13]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[13]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[13]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[13]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[14]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[14]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[14]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[14]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[15]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[15]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[15]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[15]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[16]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[16]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[16]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[16]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[17]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[17]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[17]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[17]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[18]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[18]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[18]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[18]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[19]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[19]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[19]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[19]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide1[20]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide2[20]) ||
                         Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide3[20]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrecSide4[20]) ||
                        Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[0]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[0]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[0]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[1]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[1]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[1]) ||
                       Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[2]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[2]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[2]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[3]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[3]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[3]) ||
                       Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[4]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[4]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[4]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[5]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[5]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[5]) ||
                       Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[6]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[6]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[6]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[7]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[7]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[7]) ||
                       Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[8]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[8]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[8]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[9]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[9]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[9]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[10]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[10]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[10]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[11]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[11]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[11]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[12]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[12]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[12]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[13]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[13]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[13]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[14]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[14]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[14]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[15]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[15]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[15]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[16]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[16]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[16]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[17]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[17]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[17]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[18]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[18]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[18]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[19]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[19]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[19]) ||
                     Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec[20]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec2[20]) || Rivalinst.BirdRec[d].Intersects(Oncominginst.shootrec3[20]) ||
                        Oncominginst.BladeRec.Intersects(Rivalinst.BirdRec[d]))
                    {
                        // Bird d uses slot d + 20 in the shared arrays. Its ColorBool is set on
                        // any overlap, even when the position check below then blocks the damage.
                        this.Rivalinst.ColorBool[d + 20] = true;

                        if (Rivalinst.BirdRec[d].Y > -35 && Rivalinst.BirdRec[d].Y < 480)  //Only do damage if on screen above shoot
                        {
                            // Birds take 1.5 only when LaserIsOn and WeaponsActive are both set.
                            // With the laser on but WeaponsActive off, the hit deals 1.0.
                            if (Oncominginst.LaserIsOn == true && Oncominginst.WeaponsActive == true)
                            {
                                Rivalinst.BirdHealth[d] -= 1.5f;
                            }
                            else
                                Rivalinst.BirdHealth[d] -= 1.0f;
                        }
                    }

                    // The death check sits outside the contact block, so any bird whose BirdHealth
                    // is already below 0 goes through kill handling on this call, overlapping or
                    // not. BirdHealth is not reset here.
                    if (Rivalinst.BirdHealth[d] < 0)
                    {
                        // Combo increases by one for each bird kill handled.
                        Combo++;

                        ShowTextUp[d + 20] = true;
                        Rivalinst.ShowPart[d + 20] = true;
                        Destroy.Play();
                        // Y = 1000 is outside the -35 to 480 damage band, so the moved bird takes
                        // no further damage.
                        Rivalinst.BirdRec[d].Y = 1000;
                        Rivalinst.EnemyHit[d + 20] = true;

                        // A bird is worth 50 × IntMuliply. With IntMuliply = 3, each of the three
                        // totals gains 150.
                        TextUpInt[d + 20] = 50 * Textinst.IntMuliply;
                        Textinst.IntScore = (Textinst.IntScore + (50 * Textinst.IntMuliply));
                        LevelScore += 50 * Textinst.IntMuliply;

                        // BladeCombo checks BladeOn, not a BladeRec overlap, so it counts any bird
                        // kill made while the blade is on, including kills made by shots.
                        if (Oncominginst.BladeOn == true)
                        {
                            BladeCombo++;
                        }
                    }
                }
                // Ends after d = BirdAmount − 1, or after d = 0 when BirdAmount is 0 or less.
                d++;
            } while (d < Rivalinst.BirdAmount);
        }
    }
}
