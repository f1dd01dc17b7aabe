/*
 * Sets up each level's timeline. It reads CurrentLevel and the running counter Rivalinst.TheTime,
 * and in some stages also FinalLevelTick or BossHealth, then writes the results into the shared
 * Rivalinst object: which enemy groups are active, their counts, modes and speeds, and how fast
 * the boss animates and bounces. Nothing is computed from scratch on each call. A setting stays in
 * force until a later time window or health band writes over it. Windows are tested in source
 * order, so when two overlap in one call the later block wins. Level 7 instead draws the closing
 * messages and scrolling credits itself and finally sets GameOver.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Ouya.Console.Api;
using System;
using Color = Microsoft.Xna.Framework.Color;
using Rectangle = Microsoft.Xna.Framework.Rectangle;
using Random = System.Random;

namespace SuperKillerHornet
{
	public partial class Game1 : Game
	{

		/// <summary>
		/// gameTime is used only to pass on to ShowWarning and ShowWarning2. Every other decision
		/// rests on TheTime, FinalLevelTick, BossHealth and flags. Most windows are only a few
		/// units wide or use ==, so they fire only on calls where the counter falls inside them. An
		/// equality test such as TheTime == 2900f matches only when the counter lands exactly on
		/// that value.
		/// </summary>
		private void GameScript(GameTime gameTime)
		{
			// The start-of-level defaults run on every call while TheTime is strictly between 0
			// and 10, so this block may run several times. It comes before the per-level blocks,
			// so any level block that matches on the same call overrides these values.
			if (Rivalinst.TheTime > 0.0f && Rivalinst.TheTime < 10f)
			{
				CollisionDetect = false;
				CollisionDetect2 = false;
				EOLcolor = new Color(0, 0, 0);
				LevelScore = 0;
				BulletReset();
				// Moves the two extra boss rectangles to a fixed far position (1000,1000) so they
				// hold no leftover position from an earlier fight.
				Rivalinst.BossRec2.X = 1000;
				Rivalinst.BossRec2.Y = 1000;
				Rivalinst.BossRec3.X = 1000;
				Rivalinst.BossRec3.Y = 1000;
				// Restarts the two scrolling backgrounds 800 units apart, at -1600 and -800.
				Roadinst.BackGround3 = new Vector2(0.0f, -1600f);
				Roadinst.BackGround4 = new Vector2(0.0f, -800f);
				PowerUpInst.PowerUpSpeed = 6;
				int a = 0;
				OnSlaughtTimer = 24;
				// The do-while writes indices 0 through 30 inclusive, which is 31 entries of
				// BirdRec and HornetRec. Both arrays need at least 31 elements, or this throws
				// IndexOutOfRangeException.
				do
				{
					Rivalinst.BirdRec[a].Y = 900;
					Rivalinst.BirdRec[a].X = 900;
					Rivalinst.HornetRec[a].Y = 600;
					a++;
				} while (a <= 30);
				a = 0;
				// This loop covers Boss1Pattern indices 0 to 98, so that array must hold at least
				// 99 elements.
				do
				{
					Rivalinst.Boss1Pattern[a].X = 1000;
					Rivalinst.Boss1Pattern[a].Y = 1000;
					a++;
				} while (a <= 98);
				Rivalinst.Boss1PatternAmount = 50;
				Rivalinst.GeishaRec.Y = 900;
				Rivalinst.Geisha2Rec.Y = 900;
				Rivalinst.GeishaSpeed = 11;
				Rivalinst.GeishaSpeed2 = 11;
				Rivalinst.setter();
				ComboVec = new Vector2(250f, 100f);
				ComboColor = new Color(255, 255, 255, 255);
				ComboColor2 = new Color(255, 0, 0, 255);
				// Every enemy group starts disabled. Each level turns groups on from its own
				// windows.
				Rivalinst.BirdOn = false;
				Rivalinst.NinjaOn = false;
				Rivalinst.NinjaOn2 = false;
				Rivalinst.Geisha1On = false;
				Rivalinst.Geisha2On = false;
				Rivalinst.HornetOn = false;
				Rivalinst.Boss1On = false;
				Rivalinst.Boss2On = false;
				Rivalinst.HornetAmount = 20;
				Rivalinst.BirdAmount = 30;
				Rivalinst.HornetSpeedInt = 6;
				Rivalinst.possbirdspeed = 5;
				Rivalinst.SpriteCount = 50;
				Rivalinst.NinjaPatternAmount = 50;
				Rivalinst.BirdMode = 1;
				Rivalinst.PossPattern3Speed = 7;
				Rivalinst.HornetMode = 1;
				Rivalinst.NinjaMode = 2;
				Rivalinst.GeishaMode = 2;
				Rivalinst.PossNinjaBulletSpeed = 5;
				Rivalinst.PossNinjaBulletAngel = 2;
			}
			// Level 1 switches groups on and off by TheTime windows. From 12400 onward it also
			// ties the boss's bounce and animation speed to its remaining health.
			if (CurrentLevel == 1)
			{
				// GameSpeed 6 and the counts set here stay in force until a later window, such as
				// 8000–8700, changes them.
				if (Rivalinst.TheTime >= 200.0f && Rivalinst.TheTime < 1000f)
				{
					Rivalinst.SpriteCount = 20;
					Rivalinst.GameSpeed = 6;
					Rivalinst.Geisha2On = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.BirdAmount = 5;
					Rivalinst.BirdOn = true;
					Rivalinst.HornetOn = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.NinjaPatternAmount = 15;
				}
				if (Rivalinst.TheTime >= 1000f && Rivalinst.TheTime < 2000f)
				{
					Rivalinst.GeishaMode = 1;
					Rivalinst.BirdAmount = 6;
					Rivalinst.BirdOn = false;
					Rivalinst.HornetOn = false;
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = false;
					Rivalinst.HornetOn = false;
				}
				if (Rivalinst.TheTime >= 2000f && Rivalinst.TheTime < 3000f)
				{
					Rivalinst.HornetOn = false;
					Rivalinst.BirdOn = true;
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = false;
				}
				if (Rivalinst.TheTime >= 3000f && Rivalinst.TheTime < 4000f)
				{
					Rivalinst.HornetAmount = 12;
					Rivalinst.HornetMode = 1;
					Rivalinst.HornetOn = true;
					Rivalinst.BirdOn = false;
				}
				// These windows use strict >, so TheTime from 4000 up to 4300 matches nothing and
				// the 3000–4000 settings (hornets on) carry through. SnakeReset runs on every call
				// inside 4300–4800, not just once.
				if (Rivalinst.TheTime > 4300f && Rivalinst.TheTime < 4800f)
				{
					Rivalinst.NinjaMode = 2;
					Rivalinst.NinjaOn = true;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.BirdOn = false;
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 8;
					Rivalinst.BirdAmount = 20;
				}
				if (Rivalinst.TheTime > 4800f && Rivalinst.TheTime < 6000f)
				{
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = false;
				}
				// A 10-unit window works as a one-off trigger. It fires on whichever calls have
				// TheTime inside (5300, 5310).
				if (Rivalinst.TheTime > 5300f && Rivalinst.TheTime < 5310f)
				{
					Rivalinst.possbirdspeed = 4;
					Rivalinst.BirdOn = true;
				}
				if (Rivalinst.TheTime > 6100f && Rivalinst.TheTime < 6110f)
				{
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 7;
				}
				if (Rivalinst.TheTime > 6800f && Rivalinst.TheTime < 6810f)
				{
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 8;
				}
				// Raises GameSpeed to 7 and starts the last waves before the boss. The next two
				// windows add geishas, a ninja group and hornets, and then birds.
				if (Rivalinst.TheTime > 8000f && Rivalinst.TheTime < 8700f)
				{
					Rivalinst.GameSpeed = 7;
					Rivalinst.HornetSpeedInt = 8;
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = false;
					Rivalinst.BirdMode = 1;
					Rivalinst.BirdOn = false;
					Rivalinst.HornetAmount = 12;
					Rivalinst.BirdAmount = 10;
				}
				if (Rivalinst.TheTime > 8700f && Rivalinst.TheTime < 9700f)
				{
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
					Rivalinst.NinjaOn = true;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = true;
					Rivalinst.BirdMode = 1;
					Rivalinst.BirdOn = false;
					Rivalinst.HornetAmount = 12;
					Rivalinst.BirdAmount = 10;
				}
				if (Rivalinst.TheTime > 9700f && Rivalinst.TheTime < 11400f)
				{
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
					Rivalinst.NinjaOn = true;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = true;
					Rivalinst.BirdMode = 1;
					Rivalinst.BirdOn = true;
					Rivalinst.HornetAmount = 12;
					Rivalinst.BirdAmount = 10;
				}
				if (Rivalinst.TheTime > 11400f && Rivalinst.TheTime < 11800f)
				{
					Rivalinst.GameSpeed = 6;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = false;
					Rivalinst.BirdOn = false;
				}
				// The warning is drawn and WarningSound is called on every call in this window.
				// HornetAmount is set to 20 here, before the boss appears.
				if (Rivalinst.TheTime > 11900f && Rivalinst.TheTime < 12500f)
				{
					Rivalinst.HornetAmount = 20;
					Rivalinst.ShowWarning2(RivalBatch, gameTime);
					WarningSound();
				}
				// Boss1On is switched on only inside 12400–12450. Once set, it stays on unless
				// other code clears it.
				if (Rivalinst.TheTime > 12400f && Rivalinst.TheTime < 12450f)
				{
					Rivalinst.Boss1On = true;
				}
				if (Rivalinst.TheTime > 12400f)
				{
					if (ClassicTrack)
					{
						// Exact equality: the boss track starts only if TheTime equals 12500 on
						// some call.
						if (Rivalinst.TheTime == 12500f)
						{
							AudioInst.PlayTime = 12;
							AudioInst.Music();
						}
					}
					// Held at 25 on every call after 12400, replacing the 50 from the
					// start-of-level block.
					Rivalinst.Boss1PatternAmount = 25;

					// The health bands have strict bounds. For example, health 2500 gives bounce 5
					// and animation 4. A value exactly on a boundary, such as 3000, matches no
					// band and keeps the previous speeds. At or below 500 nothing here changes.
					if (Rivalinst.BossHealth > 4000f)
					{
						Rivalinst.PossNinjaBulletSpeed = 6;
						Rivalinst.BossBounceSpeed = 2;
						Rivalinst.BossAnimSpeed = 5;
					}
					if (Rivalinst.BossHealth > 3000f && Rivalinst.BossHealth < 4000f)
					{
						Rivalinst.BossBounceSpeed = 3;
					}
					if (Rivalinst.BossHealth > 2000f && Rivalinst.BossHealth < 3000f)
					{
						Rivalinst.BossBounceSpeed = 5;
						Rivalinst.BossAnimSpeed = 4;
					}
					if (Rivalinst.BossHealth > 1000f && Rivalinst.BossHealth < 2000f)
					{
						Rivalinst.BossAnimSpeed = 3;
						Rivalinst.BossBounceSpeed = 7;
					}
					if (Rivalinst.BossHealth > 500f && Rivalinst.BossHealth < 1000f)
					{
						Rivalinst.BossAnimSpeed = 2;
						Rivalinst.BossBounceSpeed = 9;
					}
				}
			}
			// Level 2 has two side bosses (Boss2On, Boss3On), a stretch where the blade replaces
			// the player's weapons, and a final Boss1 fight. It ends through the health and
			// position test further down.
			if (CurrentLevel == 2)
			{
				// Before 210, BossHealth is pinned at 8000 on every call.
				if (Rivalinst.TheTime < 200f)
				{
					Rivalinst.BossHealth = 8000f;
				}
				if (Rivalinst.TheTime >= 200f && Rivalinst.TheTime < 210f)
				{
					Rivalinst.BossHealth = 8000f;
					// Only PlayTime is set here; Music() is not called, unlike the later
					// boss-track changes.
					if (ClassicTrack)
					{
						AudioInst.PlayTime = 8;
					}
					Rivalinst.GeishaSpeed = 13;
					Rivalinst.GeishaSpeed2 = 13;
					Rivalinst.NinjaPatternAmount = 20;
					Rivalinst.PossNinjaBulletSpeed = 9;
					Rivalinst.PossNinjaBulletAngel = 5;
					Rivalinst.BirdOn = true;
					Rivalinst.BirdMode = 2;
					Rivalinst.possbirdspeed = 2;
					Rivalinst.BirdAmount = 15;
					Rivalinst.GeishaMode = 5;
					Rivalinst.NinjaMode = 3;
					// BirdAmount is assigned twice in this block; the later value, 20, is the one
					// that stands.
					Rivalinst.BirdAmount = 20;
				}
				if (Rivalinst.TheTime >= 1000f && Rivalinst.TheTime < 2000f)
				{
					Rivalinst.possbirdspeed = 3;
				}
				if (Rivalinst.TheTime >= 2000f && Rivalinst.TheTime < 2900f)
				{
					Rivalinst.BirdOn = false;
					Rivalinst.NinjaOn = true;
					Rivalinst.NinjaMode = 1;
					Rivalinst.NinjaOn = true;
					Rivalinst.NinjaOn2 = true;

				}
				if (Rivalinst.TheTime == 2900f)
				{
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
				}
				// Boss2On comes on at exactly 3400 and Boss3On at exactly 3500.
				if (Rivalinst.TheTime == 3400f)
				{
					Rivalinst.Boss2On = true;
				}
				if (Rivalinst.TheTime == 3500f)
				{
					Rivalinst.Boss3On = true;
				}
				// Each geisha/ninja pair runs only while its matching boss flag is off. Boss2On
				// gates Geisha1On and NinjaOn; Boss3On gates Geisha2On and NinjaOn2.
				if (Rivalinst.TheTime >= 3550f && Rivalinst.TheTime < 5000f)
				{
					if (Rivalinst.Boss2On == false)
					{
						Rivalinst.Geisha1On = true;
						Rivalinst.NinjaOn = true;
					}
					else
					{
						Rivalinst.Geisha1On = false;
						Rivalinst.NinjaOn = false;
					}

					if (Rivalinst.Boss3On == false)
					{
						Rivalinst.Geisha2On = true;
						Rivalinst.NinjaOn2 = true;
					}
					else
					{
						Rivalinst.Geisha2On = false;
						Rivalinst.NinjaOn2 = false;
					}
					Rivalinst.possbirdspeed = 2;
				}
				// For TheTime in (4000, 5000), both this window and the previous one run on the
				// same call. This one adds 8 birds and raises GameSpeed to 9, while possbirdspeed
				// stays at 2 from the block above.
				if (Rivalinst.TheTime > 4000f && Rivalinst.TheTime < 5000f)
				{
					Rivalinst.BirdOn = true;
					Rivalinst.BirdAmount = 8;
					Rivalinst.GameSpeed = 9;
				}
				if (Rivalinst.TheTime > 5000f && Rivalinst.TheTime < 6100f)
				{
					Rivalinst.BirdOn = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.HornetOn = false;
					Rivalinst.Boss1On = false;
					Rivalinst.BirdAmount = 25;
					Rivalinst.HornetAmount = 20;
				}
				// From 6500 to 10000 the blade replaces the player's weapons (WeaponsActive false,
				// BladeOn true). With TrialSwitch set, BossTime is also pinned to 3610 on each of
				// these calls.
				if (Rivalinst.TheTime > 6500f && Rivalinst.TheTime < 10000f)
				{
					if (TrialSwitch)
					{
						Rivalinst.BossTime = 3610;
					}
					Oncominginst.WeaponsActive = false;
					Oncominginst.BladeOn = true;
					Rivalinst.HornetMode = 2;
				}
				// PlayerImmune is held true, with ImmuneCount at 0, until an exact TheTime of
				// 10000 restores both. seed doubles on every call in this window, so n calls
				// inside it multiply seed by 2^n.
				if (Rivalinst.TheTime > 7000f && Rivalinst.TheTime < 8800f)
				{
					ImmuneCount = 0;
					PlayerImmune = true;
					Rivalinst.seed = Rivalinst.seed * 2;
					Rivalinst.BirdOn = true;
					Rivalinst.possbirdspeed = 18;
					Rivalinst.BirdMode = 1;
				}
				if (Rivalinst.TheTime > 7300f && Rivalinst.TheTime < 8800f)
				{
					Rivalinst.HornetOn = true;
					Rivalinst.HornetSpeedInt = 18;
					Rivalinst.GeishaMode = 3;
				}
				if (Rivalinst.TheTime > 7500f && Rivalinst.TheTime < 8800f)
				{
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
					Rivalinst.GeishaSpeed = 5;
					Rivalinst.GeishaSpeed2 = 5;
				}
				if (Rivalinst.TheTime == 8800f)
				{
					Rivalinst.BirdOn = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.HornetOn = false;
				}
				if (Rivalinst.TheTime == 9000f)
				{
					Rivalinst.BirdAmount = 29;
				}
				// Only an exact 10000 ends immunity and gives the weapons back. ImmuneCount is set
				// to 500 at the same moment.
				if (Rivalinst.TheTime == 10000f)
				{
					PlayerImmune = false;
					ImmuneCount = 500;
					Oncominginst.WeaponsActive = true;
					Oncominginst.BladeOn = false;
				}
				if (Rivalinst.TheTime == 10100f)
				{
					Rivalinst.Boss2On = true;
				}
				// Boss3On also comes on at exactly 10000, one hundred units before Boss2On.
				if (Rivalinst.TheTime == 10000f)
				{
					Rivalinst.Boss3On = true;
				}
				// While a boss flag is off, its matching pair is switched on. Unlike 3550–5000,
				// nothing here turns the pair off when its boss is on. With both bosses off,
				// GeishaMode ends as 1 because the Boss3On test runs second.
				if (Rivalinst.TheTime > 10700f && Rivalinst.TheTime < 12400f)
				{

					if (Rivalinst.Boss2On == false)
					{
						Rivalinst.GeishaMode = 5;
						Rivalinst.NinjaOn = true;
						Rivalinst.Geisha1On = true;
					}
					if (Rivalinst.Boss3On == false)
					{
						Rivalinst.GeishaMode = 1;
						Rivalinst.NinjaOn2 = true;
						Rivalinst.Geisha2On = true;
					}
					Rivalinst.possbirdspeed = 3;
					Rivalinst.BirdAmount = 15;
					Rivalinst.BirdMode = 2;
					Rivalinst.BirdOn = true;
				}
				if (Rivalinst.TheTime > 12400f && Rivalinst.TheTime < 12800f)
				{
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.BirdOn = false;
					Rivalinst.GeishaMode = 1;
				}

				// These health bands run on every level 2 call, whatever TheTime is. With
				// BossHealth pinned at 8000 early in the level, they set Boss1PatternAmount to 6
				// from the start.
				if (Rivalinst.BossHealth > 2000f)
				{
					Rivalinst.Boss1PatternAmount = 6;
				}
				else
				{

					if (Rivalinst.BossHealth > 1400f && Rivalinst.BossHealth < 2000f)
					{
						// Boss1PatternAmount becomes -1 and bullets are cleared only on calls
						// where BossRec.Y is exactly 570.
						if (Rivalinst.BossRec.Y == 570)
						{
							Rivalinst.Boss1PatternAmount = -1;
							BulletReset();
						}
					}
					if (Rivalinst.BossHealth > 900f && Rivalinst.BossHealth < 1400f)
					{
						Rivalinst.Boss1PatternAmount = 8;
					}
					// Below 900 health, 10 hornets in mode 3 join the fight. At zero or below they
					// are switched off.
					if (Rivalinst.BossHealth > 0f && Rivalinst.BossHealth < 900f)
					{
						Rivalinst.HornetAmount = 10;
						Rivalinst.HornetMode = 3;
						Rivalinst.HornetOn = true;
					}
					if (Rivalinst.BossHealth <= 0.0f)
					{
						Rivalinst.HornetOn = false;
					}
				}
				// A second warning. The 14050–14055 window then restores BossHealth to 8000 and
				// switches Boss1On on.
				if (Rivalinst.TheTime > 12900f && Rivalinst.TheTime < 14100f)
				{
					Rivalinst.ShowWarning2(RivalBatch, gameTime);
					WarningSound();
					Rivalinst.BossAnimSpeed = 5;
					Rivalinst.BossBounceSpeed = 3;
					Rivalinst.PossNinjaBulletSpeed = 5;
				}
				if (Rivalinst.TheTime > 14050f && Rivalinst.TheTime < 14055f)
				{
					Rivalinst.Boss1On = true;
					Rivalinst.BossHealth = 8000f;

				}
				if (Rivalinst.TheTime == 14100f && ClassicTrack)
				{
					AudioInst.PlayTime = 12;
					AudioInst.Music();
				}
				// While health is strictly between 2000 and 6200, after 14050 and before
				// EndOfLevel, 18 birds run in mode 5 at speed 2.
				if (Rivalinst.BossHealth < 6200 && Rivalinst.TheTime > 14050 && Rivalinst.BossHealth > 2000 && EndOfLevel == false)
				{
					Rivalinst.possbirdspeed = 2;
					Rivalinst.BirdAmount = 18;
					Rivalinst.BirdMode = 5;
					Rivalinst.BirdOn = true;
				}

				// Below 2000 health the birds stop. PowerUpSpeed becomes 4 only while BossRec.Y is
				// above 100.
				if (Rivalinst.BossHealth < 2000 && Rivalinst.TheTime > 14050)
				{
					Rivalinst.BirdMode = 5;
					Rivalinst.BirdOn = false;
					if (Rivalinst.BossRec.Y > 100)
					{
						PowerUpInst.PowerUpSpeed = 4;
					}
				}
				// Level 2 ends when the boss has no health left and BossRec.Y is past 520. The
				// boss is hidden (Y -600, alpha 0), Destroy plays, and the scores grow by the
				// multiplier: with IntMuliply 3, IntScore gains 1500 and LevelScore 4500.
				// BossHealth goes back to 4000, so the test fails on the next call. BossNumber
				// cycles 1, 2, 3, 1: after 3 the increment gives 4, which wraps to 1.
				if (Rivalinst.BossHealth <= 0 && Rivalinst.BossRec.Y > 520)//Level 2 ends here for boss 2
				{
					EndOfLevel = true;
					EndOfLeveTick = 0;
					Rivalinst.BossRec.Y = -600;
					Rivalinst.BossShadowColour.A = 0;
					Destroy.Play();
					Rivalinst.BossColor.A = 0;
					Textinst.IntScore = Textinst.IntScore + 500 * Textinst.IntMuliply;
					LevelScore += 1500 * Textinst.IntMuliply;
					Rivalinst.Boss1On = false;
					Rivalinst.BossTime = 0;
					Rivalinst.BounceLeft = true;
					Rivalinst.BounceUp = false;
					Rivalinst.BossHealth = 4000;
					Rivalinst.BossNumber = Rivalinst.BossNumber + 1;
					if (Rivalinst.BossNumber > 3)
					{
						Rivalinst.BossNumber = 1;
					}
					Rivalinst.Boss1On = false;
				}
				// With MultiSubMenuTick at 3, the boss only has to drop below 2000 health;
				// BossRec.Y is not checked. Slot 58 of EnemyHit and ShowPart is marked, then the
				// same ending steps as above run. Resetting BossHealth to 4000 stops this from
				// repeating.
				if (Menuinst.MultiSubMenuTick == 3)
				{
					if (CurrentLevel == 2 || Rivalinst.BossSequence == 2)
						if (Rivalinst.BossHealth < 2000)
						{
							Rivalinst.EnemyHit[58] = true;
							Rivalinst.ShowPart[58] = true;
							EndOfLevel = true;
							EndOfLeveTick = 0;
							Rivalinst.BossRec.Y = -600;
							Rivalinst.BossShadowColour.A = 0;
							Destroy.Play();
							Rivalinst.BossColor.A = 0;
							Textinst.IntScore = Textinst.IntScore + 500 * Textinst.IntMuliply;
							LevelScore += 1500 * Textinst.IntMuliply;
							Rivalinst.Boss1On = false;
							Rivalinst.BossTime = 0;
							Rivalinst.BounceLeft = true;
							Rivalinst.BounceUp = false;
							Rivalinst.BossHealth = 4000;
							Rivalinst.BossNumber = Rivalinst.BossNumber + 1;
							if (Rivalinst.BossNumber > 3)
							{
								Rivalinst.BossNumber = 1;
							}
							Rivalinst.Boss1On = false;
						}
				}
			}
			// Level 3 ends in a fight against two side bosses followed by the main boss. That
			// fight repeats a freeze-and-bird-wave cycle driven by Level3BossTicker.
			if (CurrentLevel == 3)
			{
				// The 200–1000 setup runs on every call in the window, so SnakeReset is called
				// again and again.
				if (Rivalinst.TheTime >= 200f && Rivalinst.TheTime < 1000f)
				{
					if (ClassicTrack)
					{
						AudioInst.PlayTime = 9;
					}
					Rivalinst.NinjaHitOffset = 115;
					Rivalinst.GeishaSpeed = 8;
					Rivalinst.GeishaSpeed2 = 8;
					Rivalinst.NinjaPatternAmount = 25;
					Rivalinst.PossNinjaBulletSpeed = 8;
					Rivalinst.PossNinjaBulletAngel = 2;
					Rivalinst.BirdOn = false;
					Rivalinst.BirdMode = 6;
					Rivalinst.possbirdspeed = 3;
					Rivalinst.BirdAmount = 15;
					Rivalinst.SnakeReset();
					Rivalinst.HornetOn = true;
					Rivalinst.HornetMode = 3;
					Rivalinst.HornetAmount = 20;
					Rivalinst.GeishaMode = 2;
					Rivalinst.NinjaMode = 3;
				}
				if (Rivalinst.TheTime >= 1000f && Rivalinst.TheTime < 2000f)
				{
					Rivalinst.BirdAmount = 15;
					Rivalinst.possbirdspeed = 1;
					Rivalinst.BirdOn = true;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha1On = false;
				}
				// This window overlaps the one above. Because it runs after it, NinjaOn becomes
				// true from 1250 while Geisha1On stays false in both.
				if (Rivalinst.TheTime >= 1250f && Rivalinst.TheTime < 2500f)
				{
					Rivalinst.NinjaOn = true;
					Rivalinst.Geisha1On = false;
				}
				// Each 10-unit trigger restarts the snake pattern before choosing a BirdMode: 8
				// here, then 9 at 3500, 6 at 4500 and 10 at 5500.
				if (Rivalinst.TheTime >= 2500f && Rivalinst.TheTime < 2510f)
				{
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
					Rivalinst.NinjaOn = false;
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 8;
				}
				if (Rivalinst.TheTime >= 3500f && Rivalinst.TheTime < 3510f)
				{
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 9;
				}
				if (Rivalinst.TheTime >= 4500f && Rivalinst.TheTime < 4510f)
				{
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 6;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = true;
				}
				if (Rivalinst.TheTime >= 5500f && Rivalinst.TheTime < 5510f)
				{
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 10;
				}
				// This window excludes 4500, so the 4500 trigger's NinjaOn = true is not undone.
				// At 3500 it runs after the trigger and turns ninjas off.
				if (Rivalinst.TheTime >= 3500f && Rivalinst.TheTime < 4500f)
				{
					Rivalinst.HornetOn = false;
					Rivalinst.NinjaMode = 3;
					Rivalinst.NinjaOn = false;
				}
				if (Rivalinst.TheTime >= 4500f && Rivalinst.TheTime < 5500f)
				{
					Rivalinst.HornetMode = 1;
					Rivalinst.HornetOn = true;
				}
				if (Rivalinst.TheTime > 6000f && Rivalinst.TheTime < 7000f)
				{
					Rivalinst.BirdAmount = 25;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = false;
					Rivalinst.BirdOn = false;

				}
				if (Rivalinst.TheTime > 7350f && Rivalinst.TheTime < 9000f)
				{
					Rivalinst.PossPattern3Speed = 7;
					Rivalinst.possbirdspeed = 15;
					Rivalinst.BirdOn = true;
					Rivalinst.BirdMode = 3;
				}
				if (Rivalinst.TheTime > 9600f && Rivalinst.TheTime < 10000f)
				{
					Rivalinst.BirdOn = false;
				}
				// Bonus life at exactly 10000, given only when IntLives is under 4. A player with
				// 3 lives ends at 4; one with 4 or more gets nothing.
				if (Rivalinst.TheTime == 10000f)
				{
					if (Textinst.IntLives < 4)
					{
						Textinst.IntLives += 1;
					}
				}
				if (Rivalinst.TheTime > 10100f && Rivalinst.TheTime < 10700f)
				{
					Rivalinst.HornetSpeedInt = 8;
					Rivalinst.HornetOn = true;
					Rivalinst.HornetMode = 1;
					Rivalinst.GeishaMode = 2;
				}
				if (Rivalinst.TheTime > 11000f && Rivalinst.TheTime < 11500f)
				{
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
				}
				if (Rivalinst.TheTime > 12000f && Rivalinst.TheTime < 12010f)
				{
					Rivalinst.NinjaOn = true;
				}
				if (Rivalinst.TheTime > 13000f && Rivalinst.TheTime < 13010f)
				{
					Rivalinst.BirdOn = true;
					Rivalinst.SnakeReset();
					Rivalinst.BirdMode = 9;
				}
				if (Rivalinst.TheTime > 14400f && Rivalinst.TheTime < 14800f)
				{
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.BirdOn = false;
					Rivalinst.HornetOn = false;
				}
				// During the warning, on every call, the main boss is primed with 15000 health and
				// each side boss with 4000, and the two side bosses get opposite BounceUp flags.
				if (Rivalinst.TheTime > 14900f && Rivalinst.TheTime < 15400f)
				{
					Rivalinst.ShowWarning2(RivalBatch, gameTime);
					WarningSound();
					Rivalinst.BossAnimSpeed = 5;
					Rivalinst.BossBounceSpeed = 3;
					Rivalinst.BossHealth = 15000;
					Rivalinst.BossHealth2 = 4000;
					Rivalinst.BossHealth3 = 4000;
					Rivalinst.BounceUp2 = false;
					Rivalinst.BounceUp3 = true;
				}
				if (Rivalinst.TheTime > 15400f && Rivalinst.TheTime < 15410f)
				{
					Rivalinst.Boss2On = true;
					Rivalinst.Boss3On = true;
				}

				// An exact TheTime of 15412 is the only value that switches to the boss track.
				if (Rivalinst.TheTime == 15412f && ClassicTrack)
				{
					AudioInst.PlayTime = 12;
					AudioInst.Music();
				}

				if (Rivalinst.TheTime > 15410f)
				{

					// Once both side bosses are off, BossSource.X is reset and Boss1On is set,
					// unless the level has ended. This repeats on every later call.
					if (Rivalinst.Boss2On == false && Rivalinst.Boss3On == false)
					{
						Rivalinst.BossSource.X = 0;
						if (EndOfLevel == false)
						Rivalinst.Boss1On = true;
					}
					// Below 12000 health, Level3BossTicker counts calls in a cycle. At 100 a bird
					// wave starts (mode 11, 15 birds). At 201 the ticker wraps to 0 before the
					// band test, so the freeze (animation 50, bounce 0) covers ticks 101–200 and
					// the < 220 limit is never reached. Outside the freeze the pace depends on
					// health: above 4000 it is 5/3, otherwise 2/6.
					if (Rivalinst.Boss1On == true && Rivalinst.BossHealth < 12000)
					{
						Level3BossTicker += 1;
						if (Level3BossTicker == 100)
						{
							Rivalinst.BirdAmount = 15;
							Rivalinst.SnakeReset();
							Rivalinst.BirdMode = 11;
							Rivalinst.BirdOn = true;
						}
						if (Level3BossTicker > 200)
						{
							Level3BossTicker = 0;
						}

						if (Level3BossTicker > 100 && Level3BossTicker < 220)
						{
							Rivalinst.BossAnimSpeed = 50;
							Rivalinst.BossBounceSpeed = 0;
						}
						else
						{
							if (Rivalinst.BossHealth > 4000)
							{
								Rivalinst.BossAnimSpeed = 5;
								Rivalinst.BossBounceSpeed = 3;
							}
							else
							{
								Rivalinst.BossAnimSpeed = 2;
								Rivalinst.BossBounceSpeed = 6;
							}
						}



					}


				}
			}
			if (CurrentLevel == 4)
			{
				// BossHealth is pinned at 8000 until 1200. The boss then comes on at exactly 1300.
				if (Rivalinst.TheTime < 1200)
				{

					Rivalinst.BossHealth = 8000;
				}
				if (Rivalinst.TheTime >= 1200.0f && Rivalinst.TheTime < 3000f)
				{
					Rivalinst.GameSpeed = 7;
					Rivalinst.NinjaPatternAmount = 30;
					Rivalinst.NinjaHitOffset = 70;
					Rivalinst.SpriteCount = 30;
					Rivalinst.NinjaMode = 2;
					Rivalinst.BirdAmount = 15;
					Rivalinst.BirdOn = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.HornetOn = false;
					Rivalinst.HornetMode = 4;
					Rivalinst.BirdMode = 2;
					Rivalinst.GeishaMode = 4;
					Rivalinst.GeishaSpeed = 4;
					Rivalinst.GeishaSpeed2 = 4;
					Rivalinst.possbirdspeed = 3;
					Rivalinst.Boss1PatternAmount = 20;
				}
				if (Rivalinst.TheTime == 1300f)
				{
					Rivalinst.Boss1On = true;
				}
				

				// Until TheTime 10000 the boss pace follows its health: above 4000, animation 10
				// and bounce 2; at or below 4000, both 5.
				if (Rivalinst.TheTime < 10000)
				{
					if (Rivalinst.BossHealth > 4000)
					{
						Rivalinst.BossAnimSpeed = 10;
						Rivalinst.BossBounceSpeed = 2;
					}
					else
					{
						Rivalinst.BossAnimSpeed = 5;
						Rivalinst.BossBounceSpeed = 5;
					}
				}

				if (Rivalinst.TheTime >= 3000f && Rivalinst.TheTime < 4000f)
				{
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
					Rivalinst.BirdOn = false;
				}
				if (Rivalinst.TheTime >= 4000f && Rivalinst.TheTime < 5000f)
				{
					Rivalinst.possbirdspeed = 5;
					Rivalinst.BirdOn = false;
					Rivalinst.HornetAmount = 15;
					Rivalinst.HornetMode = 4;
					Rivalinst.HornetOn = true;
					Rivalinst.BirdOn = false;
				}
				if (Rivalinst.TheTime == 5000f)
				{
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.HornetOn = false;
					Rivalinst.BirdMode = 4;
					Rivalinst.possbirdspeed = 6;
					Rivalinst.BirdOn = true;
				}
				if (Rivalinst.TheTime == 5800f)
				{
					Rivalinst.HornetOn = true;
					Rivalinst.BirdMode = 4;
					Rivalinst.possbirdspeed = 6;
					Rivalinst.BirdOn = false;
				}
				if (Rivalinst.TheTime == 6000f)
				{
					Rivalinst.Boss2On = true;
				}
				if (Rivalinst.TheTime == 6800f)
				{
					Rivalinst.Boss3On = true;
				}
				if (Rivalinst.TheTime == 7700f)
				{
					Rivalinst.HornetOn = false;
				}
				if (Rivalinst.TheTime > 8000 && Rivalinst.TheTime < 10000)
				{
					Rivalinst.BirdMode = 4;
					Rivalinst.BirdOn = true;
					Rivalinst.NinjaOn = true;
				}
				if (Rivalinst.TheTime > 10000 && Rivalinst.TheTime < 10100)
				{
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = false;
					Rivalinst.BirdOn = false;
					Rivalinst.HornetOn = false;
				}
				// Weapons go off during this warning and come back only at exactly 13500, which
				// also sets ShowTextUp[84].
				if (Rivalinst.TheTime > 10600 && Rivalinst.TheTime < 11100)
				{
					Rivalinst.ShowWarning(RivalBatch, gameTime);
					WarningSound();
					Oncominginst.WeaponsActive = false;
				}
				if (Rivalinst.TheTime > 11100 && Rivalinst.TheTime < 11200)
				{
					// Mode 0 bird waves grow 7, 12, 20, 25 across short windows. The 11300 and
					// 11400 windows only change the count.
					Rivalinst.BirdMode = 0;
					Rivalinst.BirdAmount = 7;
					Rivalinst.BirdOn = true;
				}
				if (Rivalinst.TheTime > 11200 && Rivalinst.TheTime < 11205)
				{
					Rivalinst.BirdMode = 0;
					Rivalinst.BirdAmount = 12;
					Rivalinst.BirdOn = true;
				}
				if (Rivalinst.TheTime > 11300 && Rivalinst.TheTime < 11305)
				{
					Rivalinst.BirdAmount = 20;
				}
				if (Rivalinst.TheTime > 11400 && Rivalinst.TheTime < 11405)
				{
					Rivalinst.BirdMode = 0;
					Rivalinst.BirdAmount = 25;
				}
				if (Rivalinst.TheTime == 13300)
				{
					Rivalinst.BirdOn = false;
				}
				if (Rivalinst.TheTime == 13500)
				{
					ShowTextUp[84] = true;
					Oncominginst.WeaponsActive = true;
				}
				if (Rivalinst.TheTime > 14000 && Rivalinst.TheTime < 14500)
				{
					Rivalinst.GameSpeed = 7;
					Rivalinst.HornetSpeedInt = 8;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = false;
					Rivalinst.BirdMode = 4;
					Rivalinst.BirdOn = true;
					Rivalinst.HornetAmount = 12;
					Rivalinst.BirdAmount = 15;
				}
				if (Rivalinst.TheTime > 14500 && Rivalinst.TheTime < 15000)
				{
					Rivalinst.BirdOn = false;
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
					Rivalinst.NinjaOn = true;
					Rivalinst.HornetOn = true;
					Rivalinst.NinjaOn2 = false;
					Rivalinst.HornetOn = true;
					Rivalinst.HornetAmount = 15;
				}
				if (Rivalinst.TheTime > 15500 && Rivalinst.TheTime < 16000)
				{
					Rivalinst.BirdMode = 0;
					Rivalinst.BirdOn = true;
					Rivalinst.NinjaOn = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
				}
				if (Rivalinst.TheTime == 16000.0f)
				{
					Rivalinst.Boss2On = true;
				}
				if (Rivalinst.TheTime == 16500.0f)
				{
					Rivalinst.Boss3On = true;
				}
				if (Rivalinst.TheTime > 17500 && Rivalinst.TheTime < 18500)
				{
					Rivalinst.NinjaOn = true;
					Rivalinst.Geisha1On = true;
					Rivalinst.Geisha2On = true;
				}
				if (Rivalinst.TheTime > 18500 && Rivalinst.TheTime < 19100)
				{
					Rivalinst.BirdOn = false;
					Rivalinst.HornetOn = false;
					Rivalinst.Geisha1On = false;
					Rivalinst.Geisha2On = false;
					Rivalinst.NinjaOn = false;
				}
				if (Rivalinst.TheTime > 19100 && Rivalinst.TheTime < 19600)
				{
					Rivalinst.HornetAmount = 20;
					Rivalinst.ShowWarning2(RivalBatch, gameTime);
					WarningSound();
				}
				if (Rivalinst.TheTime == 19600.0f)
				{
					if (ClassicTrack)
					{
						AudioInst.PlayTime = 12;
						AudioInst.Music();
					}
				}
				if (Rivalinst.TheTime > 19600)
				{
					if (Rivalinst.TheTime > 19600 && Rivalinst.TheTime < 19610)
					{
						// BossHealth is written as 16000 on each call in 19600–19610.
						Rivalinst.BossHealth = 16000;
						Rivalinst.Boss1On = true;
						Rivalinst.NinjaPatternAmount = 30;
					Rivalinst.HornetAmount = 15;
					}
					// Pace bands: above 10000 gives 5/3, between 5000 and 10000 gives 3/5, below
					// 5000 gives 2/7. Exactly 10000 or 5000 keeps the previous values.
					if (Rivalinst.BossHealth > 10000)
					{
						Rivalinst.BossAnimSpeed = 5;
						Rivalinst.BossBounceSpeed = 3;
					}
					if (Rivalinst.BossHealth > 5000 && Rivalinst.BossHealth < 10000)
					{
						Rivalinst.BossAnimSpeed = 3;
						Rivalinst.BossBounceSpeed = 5;
					}
					if (Rivalinst.BossHealth < 5000)
					{
						Rivalinst.BossAnimSpeed = 2;
						Rivalinst.BossBounceSpeed = 7;
					}
					if (Rivalinst.BossHealth < 6000 && Rivalinst.Boss1On == true)
					{
						Rivalinst.BirdMode = 0;
						Rivalinst.BirdOn = true;
					}
					// Mode 0 birds join below 6000 health while the boss is on. Once EndOfLeveTick
					// is over 1 and the boss is off, they stop.
					if (EndOfLeveTick > 1 && Rivalinst.Boss1On == false)
					{
						Rivalinst.BirdOn = false;
					}
				}
			}
			// Level 5 runs four boss sequences one after another. It is driven by FinalLevelTick
			// rather than TheTime. The whole block waits for TheTime > 300, which matters because
			// defeating sequence 2 resets TheTime to 0.
			if (CurrentLevel == 5)
			{
				if (Rivalinst.TheTime > 300)
				{
					// While FinalTickBool is true, the counter rises by 2 on each call. Clearing
					// FinalTickBool freezes it at a boss stage until something sets it true again.
					if (FinalTickBool)
					{
						FinalLevelTick += 2;
					}
					// Counting by 2 from an even value, a window like 200–210 sees 202, 204, 206
					// and 208, and == tests such as 1670 match only even values.
					if (FinalLevelTick > 200 && FinalLevelTick < 210)
					{
						Rivalinst.PossPattern3Speed = 8;
						Rivalinst.SnakeReset();
						Rivalinst.BirdMode = 8;
						Rivalinst.BirdAmount = 25;
						Rivalinst.possbirdspeed = 6;
						Rivalinst.BirdOn = true;
					}
					if (FinalLevelTick > 700 && FinalLevelTick < 710)
					{
						Rivalinst.SnakeReset();
						Rivalinst.BirdMode = 7;
					}
					if (FinalLevelTick > 1100 && FinalLevelTick < 1110)
					{
						Rivalinst.SnakeReset();
						Rivalinst.BirdMode = 8;
						Rivalinst.BossHealth = 6000;
					}
					// At 1670 the counter freezes and boss sequence 1 begins.
					if (FinalLevelTick == 1670)
					{
						Rivalinst.BossSequence = 1;
						FinalTickBool = false;
						Rivalinst.Boss1On = true;
					}

					// Every call in 1800–5100 also forces BossHealth to 8000 at the end of the
					// block.
					if (FinalLevelTick > 1800 && FinalLevelTick < 5100)
					{
						if (FinalLevelTick > 1800 && FinalLevelTick < 2900)
						{
							Oncominginst.WeaponsActive = false;
							Oncominginst.BladeOn = true;
							Rivalinst.HornetMode = 2;
						}
						// Sets BossSequence 2 and repeats level 2's immunity and seed doubling,
						// keyed to the counter instead of TheTime.
						if (FinalLevelTick > 1900 && FinalLevelTick < 4700)
						{
							Rivalinst.BossSequence = 2;
							ImmuneCount = 0;
							PlayerImmune = true;
							Rivalinst.seed = Rivalinst.seed * 2;
							Rivalinst.BirdOn = true;
							Rivalinst.possbirdspeed = 18;
							Rivalinst.BirdMode = 1;
						}
						if (FinalLevelTick > 2100 && FinalLevelTick < 4700)
						{
							Rivalinst.HornetOn = true;
							Rivalinst.HornetSpeedInt = 18;
							Rivalinst.GeishaMode = 3;
						}
						if (FinalLevelTick > 2600 && FinalLevelTick < 4700)
						{
							Rivalinst.Geisha1On = true;
							Rivalinst.Geisha2On = true;
							Rivalinst.GeishaSpeed = 5;
							Rivalinst.GeishaSpeed2 = 5;
						}
						if (FinalLevelTick == 2800)
						{
							// At 2800 the counter jumps to 4690, skipping most of the stage.
							// Windows ending at 4700 then see only 4692–4698 before the == 4700
							// cleanup runs.
							FinalLevelTick = 4690;
						}
						if (FinalLevelTick == 4700)
						{
							Rivalinst.BirdOn = false;
							Rivalinst.Geisha1On = false;
							Rivalinst.Geisha2On = false;
							Rivalinst.HornetOn = false;
						}
						if (FinalLevelTick == 5000)
						{
							ImmuneCount = 500;
							PlayerImmune = false;
							Oncominginst.WeaponsActive = true;
							Oncominginst.BladeOn = false;
						}
						Rivalinst.BossHealth = 8000;
					}
					// At 5100 the counter freezes again and the boss returns with 20 birds queued.
					if (FinalLevelTick == 5100)
					{
						Rivalinst.BirdOn = false;
						FinalTickBool = false;
						Rivalinst.Boss1On = true;
						Rivalinst.BirdAmount = 20;
					}
					if (FinalLevelTick > 5600 && FinalLevelTick < 6600)
					{
						Rivalinst.Geisha1On = true;
						Rivalinst.Geisha2On = true;
						Rivalinst.GeishaMode = 4;
					}
					// 5400–6600 holds BossHealth at 15000 on every call. Both geishas are added in
					// mode 4 from 5600.
					if (FinalLevelTick > 5400 && FinalLevelTick < 6600)
					{
						Rivalinst.PossPattern3Speed = 7;
						Rivalinst.possbirdspeed = 15;
						Rivalinst.BirdOn = true;
						Rivalinst.BirdMode = 3;
						Rivalinst.BossHealth = 15000;
					}

					if (FinalLevelTick == 6600)
					{
						Rivalinst.BirdOn = false;
						Rivalinst.Geisha1On = false;
						Rivalinst.Geisha2On = false;
					}


					// 6700 freezes the counter for sequence 3. The window above 6700 holds
					// BossHealth at 16000 and replays level 4's weapon-off warning and growing
					// mode 0 bird waves, with weapons restored at exactly 9700.
					if (FinalLevelTick == 6700)
					{
						Rivalinst.HornetOn = false;
						Rivalinst.BossSequence = 3;
						FinalTickBool = false;
						Rivalinst.Boss1On = true;
					}
					if (FinalLevelTick > 6700 && FinalLevelTick <= 9700)
					{
						Rivalinst.BossHealth = 16000;
						if (FinalLevelTick > 6800 && FinalLevelTick < 7300)
						{
							Rivalinst.ShowWarning(RivalBatch, gameTime);
							WarningSound();
							Oncominginst.WeaponsActive = false;
						}
						if (FinalLevelTick > 7300 && FinalLevelTick < 7400)
						{
							Rivalinst.BirdMode = 0;
							Rivalinst.BirdAmount = 7;
							Rivalinst.BirdOn = true;
						}
						if (FinalLevelTick > 7400 && FinalLevelTick < 7500)
						{
							Rivalinst.BirdMode = 0;
							Rivalinst.BirdAmount = 12;
							Rivalinst.BirdOn = true;
						}
						if (FinalLevelTick > 7500 && FinalLevelTick < 7600)
						{
							Rivalinst.BirdMode = 0;
							Rivalinst.BirdAmount = 20;
							Rivalinst.BirdOn = true;
						}
						if (FinalLevelTick > 7600 && FinalLevelTick < 7700)
						{
							Rivalinst.BirdMode = 0;
							Rivalinst.BirdAmount = 25;
							Rivalinst.BirdOn = true;
						}
						if (FinalLevelTick == 9500)
						{
							Rivalinst.BirdOn = false;
						}
						if (FinalLevelTick == 9700)
						{
							ShowTextUp[84] = true;
							Oncominginst.WeaponsActive = true;
						}	
					}
					// 9800 freezes the counter for sequence 4.
					if (FinalLevelTick == 9800)
					{
						Rivalinst.HornetOn = false;
						Rivalinst.BossSequence = 4;
						FinalTickBool = false;
						Rivalinst.Boss1On = true;
					}
					// Sequence 1 uses the same health bands as the level 1 boss, plus pattern
					// amount 30 above 2000.
					if (Rivalinst.BossSequence == 1)
					{
						if (Rivalinst.BossHealth > 2000f)
						{
							Rivalinst.Boss1PatternAmount = 30;
						}
						if (Rivalinst.BossHealth > 4000f)
						{
							Rivalinst.PossNinjaBulletSpeed = 6;
							Rivalinst.BossBounceSpeed = 2;
							Rivalinst.BossAnimSpeed = 5;
						}
						if (Rivalinst.BossHealth > 3000f && Rivalinst.BossHealth < 4000f)
						{
							Rivalinst.BossBounceSpeed = 3;
						}
						if (Rivalinst.BossHealth > 2000f && Rivalinst.BossHealth < 3000f)
						{
							Rivalinst.BossBounceSpeed = 5;
							Rivalinst.BossAnimSpeed = 4;
						}
						if (Rivalinst.BossHealth > 1000f && Rivalinst.BossHealth < 2000f)
						{
							Rivalinst.BossAnimSpeed = 3;
							Rivalinst.BossBounceSpeed = 7;
						}
						if (Rivalinst.BossHealth > 500f && Rivalinst.BossHealth < 1000f)
						{
							Rivalinst.BossAnimSpeed = 2;
							Rivalinst.BossBounceSpeed = 9;
						}
					}
					// Sequence 2 follows level 2's boss logic with different values: pattern
					// amount 12 above 2000 and 14 in 1400–2000, and hornets in 900–1400.
					if (Rivalinst.BossSequence == 2)
					{
						if (Rivalinst.BossHealth > 2000f)
						{
							Rivalinst.Boss1PatternAmount = 12;
						}
						else
						{
							if (Rivalinst.BossHealth > 1400f && Rivalinst.BossHealth < 2000f)
							{
								Rivalinst.Boss1PatternAmount = 14;
							}
							if (Rivalinst.BossHealth > 900f && Rivalinst.BossHealth < 1400f)
							{
								Rivalinst.HornetAmount = 10;
								Rivalinst.HornetMode = 3;
								Rivalinst.HornetOn = true;
							}
							if (Rivalinst.BossHealth <= 0.0f)
							{
								Rivalinst.HornetOn = false;
							}
						}
						if (Rivalinst.BossHealth < 6200 && Rivalinst.BossHealth > 2000 && EndOfLevel == false)
						{
							Rivalinst.possbirdspeed = 2;
							Rivalinst.BirdAmount = 18;
							Rivalinst.BirdMode = 5;
							Rivalinst.BirdOn = true;
						}

						if (Rivalinst.BossHealth < 2000 )
						{
							Rivalinst.BirdMode = 5;
							Rivalinst.BirdOn = false;
							if (Rivalinst.BossRec.Y > 100)
							{
								PowerUpInst.PowerUpSpeed = 4;
							}
						}
						// Defeating sequence 2 repeats level 2's ending steps but does not end the
						// level. Instead it counts BossTick, moves to sequence 3, restarts the
						// counter and sets TheTime to 0. BossNumber is only wrapped, not
						// incremented. If TheTime then passes through the 0–10 window, the
						// start-of-level block at the top of this method runs again.
						if (Rivalinst.BossHealth <= 0 && Rivalinst.BossRec.Y > 520)
						{
							Rivalinst.BossRec.Y = -600;
							Rivalinst.BossShadowColour.A = 0;
							Destroy.Play();
							BossTick += 1;
							Rivalinst.BossColor.A = 0;
							Textinst.IntScore = Textinst.IntScore + 500 * Textinst.IntMuliply;
							LevelScore += 1500 * Textinst.IntMuliply;
							Rivalinst.Boss1On = false;
							Rivalinst.BossTime = 0;
							Rivalinst.BounceLeft = true;
							Rivalinst.BounceUp = false;
							Rivalinst.BossHealth = 4000;
							if (Rivalinst.BossNumber > 3)
							{
								Rivalinst.BossNumber = 1;
							}
							Rivalinst.BossSequence = 3;
							Rivalinst.Boss1On = false;
							FinalTickBool = true;
							Rivalinst.TheTime = 0;
						}
					}
					// Sequence 3 reuses level 3's ticker cycle. Its TheTime > 12000 test counts
					// from the reset to 0 made when sequence 2 ended.
					if (Rivalinst.BossSequence == 3)
					{
						
						if (Rivalinst.TheTime > 12000)
						{
							Rivalinst.BossAnimSpeed = 5;
							Rivalinst.BossBounceSpeed = 3;
						}
						
						if (Rivalinst.BossHealth < 12000)
						{
							Level3BossTicker += 1;
							if (Level3BossTicker == 100)
							{
								Rivalinst.BirdAmount = 15;
								Rivalinst.SnakeReset();
								Rivalinst.BirdMode = 11;
								Rivalinst.BirdOn = true;
							}
							if (Level3BossTicker > 200)
							{
								Level3BossTicker = 0;
							}

							if (Level3BossTicker > 100 && Level3BossTicker < 220)
							{
								Rivalinst.BossAnimSpeed = 50;
								Rivalinst.BossBounceSpeed = 0;
							}
							else
							{
								if (Rivalinst.BossHealth > 4000)
								{
									Rivalinst.BossAnimSpeed = 5;
									Rivalinst.BossBounceSpeed = 3;
								}
								else
								{
									Rivalinst.BossAnimSpeed = 2;
									Rivalinst.BossBounceSpeed = 6;
								}
							}



						}
					}
					// Sequence 4 copies level 4's final-boss bands, holds 30 ninja patterns and 15
					// hornets on every call, and stops the birds whenever Boss1On is off.
					if (Rivalinst.BossSequence == 4)
					{
						Rivalinst.NinjaPatternAmount = 30;
						Rivalinst.HornetAmount = 15;
						if (Rivalinst.BossHealth > 10000)
						{
							Rivalinst.BossAnimSpeed = 5;
							Rivalinst.BossBounceSpeed = 3;
						}
						if (Rivalinst.BossHealth > 5000 && Rivalinst.BossHealth < 10000)
						{
							Rivalinst.BossAnimSpeed = 3;
							Rivalinst.BossBounceSpeed = 5;
						}
						if (Rivalinst.BossHealth < 5000)
						{
							Rivalinst.BossAnimSpeed = 2;
							Rivalinst.BossBounceSpeed = 7;
						}
						if (Rivalinst.BossHealth < 6000 && Rivalinst.Boss1On == true)
						{
							Rivalinst.BirdMode = 0;
							Rivalinst.BirdOn = true;
						}
						if (Rivalinst.Boss1On == false)
						{
							Rivalinst.BirdOn = false;
						}
					}
				}
			}
			// Level 6 is one long fight. After the warning sets 50000 health, the boss comes on at
			// exactly 700, and from then on every change follows BossHealth bands rather than
			// time.
			if (CurrentLevel == 6)
			{
				if (Rivalinst.TheTime > 200f && Rivalinst.TheTime < 700f)
				{
					Rivalinst.BossSequence = 0;
					Rivalinst.BirdAmount = 16;
					Rivalinst.ShowWarning2(RivalBatch, gameTime);
					Rivalinst.BossHealth = 50000;
					Rivalinst.Boss1PatternAmount = 10;
					Rivalinst.BirdOn = false;
				}
				if (Rivalinst.TheTime == 700f)
				{
					Rivalinst.BossAnimSpeed = 5;
					Rivalinst.BossBounceSpeed = 1;
					Rivalinst.Boss1On = true;
				}
				if (Rivalinst.TheTime > 700)
				{

					// Bands exclude both ends, and some leave gaps: health between 36000 and 37000
					// matches none, so the settings from the band above carry through it.
					if (Rivalinst.BossHealth < 47000 && Rivalinst.BossHealth > 45000)
					{
						Rivalinst.possbirdspeed = 3;
						Rivalinst.BirdMode = 2;
						Rivalinst.BirdOn = true;
					}
					if (Rivalinst.BossHealth < 45000 && Rivalinst.BossHealth > 43000)
					{
						Rivalinst.HornetOn = true;
						Rivalinst.HornetMode = 3;
						Rivalinst.BirdOn = false;
						Rivalinst.BossAnimSpeed = 4;
						Rivalinst.BossBounceSpeed = 2;
					}
					if (Rivalinst.BossHealth < 43000 && Rivalinst.BossHealth > 40000)
					{
						Rivalinst.BirdAmount = 12;
						Rivalinst.HornetOn = false;
						Rivalinst.BirdOn = true;
						Rivalinst.BirdMode = 4;

					}
					if (Rivalinst.BossHealth < 40000 && Rivalinst.BossHealth > 38000)
					{
						Rivalinst.BossAnimSpeed = 3;
						Rivalinst.BossBounceSpeed = 3;
						Rivalinst.HornetOn = true;
						Rivalinst.HornetMode = 1;
						Rivalinst.GeishaMode = 4;
						Rivalinst.Geisha1On = true;
						Rivalinst.Geisha2On = true;
					}

					if (Rivalinst.BossHealth < 38000 && Rivalinst.BossHealth > 37000)
					{
						Rivalinst.BirdOn = false;
					}
					
					if (Rivalinst.BossHealth < 36000 && Rivalinst.BossHealth > 33000)
					{
						Rivalinst.HornetOn = false;
						Rivalinst.possbirdspeed = 10;
						Rivalinst.BossAnimSpeed = 2;
						Rivalinst.BossBounceSpeed = 4;
						Rivalinst.BirdOn = true;
						Rivalinst.BirdAmount = 5;
						Rivalinst.BirdMode = 3;
					}

					if (Rivalinst.BossHealth < 33000 && Rivalinst.BossHealth > 32000)
					{
						Rivalinst.Geisha1On = false;
						Rivalinst.Geisha2On = false;
						Rivalinst.BirdOn = false;
						Rivalinst.HornetOn = false;
					}

					// Between 32000 and 20000 health, the boss rises 8 units per call and
					// BigBossRec 9. Once BossRec.Y drops below -700, health jumps to 10000,
					// skipping the rest of this range. Starting from Y 100, that takes 101 calls:
					// 100 - 8 × 101 = -708.
					if (Rivalinst.BossHealth < 32000 && Rivalinst.BossHealth > 20000)
					{
						Rivalinst.Boss1PatternAmount = 10;
						Rivalinst.BossRec.Y -= 8;
						Rivalinst.BigBossRec.Y -= 9;
						if (Rivalinst.BossRec.Y < -700)
						{
							Rivalinst.BossHealth = 10000;
						}

					}
					// The final bands raise only the bounce speed: 5, 7, 8, then 10 below 2000.
					if (Rivalinst.BossHealth > 8000 && Rivalinst.BossHealth < 10000)
					{
						Rivalinst.BossBounceSpeed = 5;
					}
					if (Rivalinst.BossHealth > 5000 && Rivalinst.BossHealth < 8000)
					{
						Rivalinst.BossBounceSpeed = 7;
					}
					if (Rivalinst.BossHealth > 2000 && Rivalinst.BossHealth < 5000)
					{
						Rivalinst.BossBounceSpeed = 8;
					}
					if (Rivalinst.BossHealth < 2000)
					{
						Rivalinst.BossBounceSpeed = 10;
					}
				}
			}
			// Level 7 is the ending. WeaponsActive is forced off on every call. Each call draws
			// whichever messages fall in the current TheTime window between TextBatch.Begin and
			// End. TextBatch must not already be inside a Begin here, since SpriteBatch throws on
			// a second Begin.
			if (CurrentLevel == 7)
			{
				Oncominginst.WeaponsActive = false;
				TextBatch.Begin();
				if (Rivalinst.TheTime > 200 && Rivalinst.TheTime <= 500)
				{
					// Fade-in: A, R, G and B each step up by 1 per call until alpha reaches 250.
					// From alpha 0 that takes 250 calls. Raising the color along with alpha suits
					// SpriteBatch's default premultiplied blending, so the text brightens as it
					// appears.
					if (CreditColor1.A < 250)
					{
						CreditColor1.A += 1;
						CreditColor1.R += 1;
						CreditColor1.G += 1;
						CreditColor1.B += 1;
					}
					TextBatch.DrawString(Textinst.Font1, "Congratulations!!!", new Vector2(200, 200), CreditColor1);
				}
				if (Rivalinst.TheTime > 500 && Rivalinst.TheTime <1000)
				{
					// Fade-out steps everything down by 1 per call while alpha is at least 1. The
					// windows overlap (500–1000 and 800–1100), so two messages can be on screen at
					// once, each with its own color.
					if (CreditColor1.A >= 1)
					{
						CreditColor1.A -= 1;
						CreditColor1.R -= 1;
						CreditColor1.G -= 1;
						CreditColor1.B -= 1;
					}
					TextBatch.DrawString(Textinst.Font1, "Congratulations!!!", new Vector2(200, 200), CreditColor1);
				}
				if (Rivalinst.TheTime > 800 && Rivalinst.TheTime < 1100)
				{
					if (CreditColor2.A < 250)
					{
						CreditColor2.A += 1;
						CreditColor2.R += 1;
						CreditColor2.G += 1;
						CreditColor2.B += 1;
					}
					TextBatch.DrawString(Textinst.Font1, "It's all over", new Vector2(300, 300), CreditColor2);
				}
				if (Rivalinst.TheTime >= 1100 && Rivalinst.TheTime < 1600)
				{
					if (CreditColor2.A >= 1)
					{
						CreditColor2.A -= 1;
						CreditColor2.R -= 1;
						CreditColor2.G -= 1;
						CreditColor2.B -= 1;
					}
					TextBatch.DrawString(Textinst.Font1, "It's all over", new Vector2(300, 300), CreditColor2);
				}
				if (Rivalinst.TheTime >= 1400 && Rivalinst.TheTime < 1700)
				{
					if (CreditColor3.A < 250)
					{
						CreditColor3.A += 1;
						CreditColor3.R += 1;
						CreditColor3.G += 1;
						CreditColor3.B += 1;
					}
					TextBatch.DrawString(Textinst.Font1, "Go back to your life", new Vector2(100, 100), CreditColor3);
				}
				if (Rivalinst.TheTime >= 1700 && Rivalinst.TheTime < 2200)
				{
					if (CreditColor3.A >= 1)
					{
						CreditColor3.A -= 1;
						CreditColor3.R -= 1;
						CreditColor3.G -= 1;
						CreditColor3.B -= 1;
					}
					TextBatch.DrawString(Textinst.Font1, "Go back to your life", new Vector2(100, 100), CreditColor3);
				}
				if (Rivalinst.TheTime >= 2000 && Rivalinst.TheTime < 2400)
				{
					// CreditColor1 is reused for the fourth message, so its fade-in starts from
					// wherever the first message's fade-out left it.
					if (CreditColor1.A < 250)
					{
						CreditColor1.A += 1;
						CreditColor1.R += 1;
						CreditColor1.G += 1;
						CreditColor1.B += 1;
					}
					TextBatch.DrawString(Textinst.Font1, " My god we love you for playing! ", new Vector2(100, 200), CreditColor1);
				}
				if (Rivalinst.TheTime >= 2400 && Rivalinst.TheTime < 2900)
				{
					if (CreditColor1.A >= 1)
					{
						CreditColor1.A -= 1;
						CreditColor1.R -= 1;
						CreditColor1.G -= 1;
						CreditColor1.B -= 1;
					}
					TextBatch.DrawString(Textinst.Font1, " My god we love you for playing!", new Vector2(100, 200), CreditColor1);
				}

				// From TheTime 3000, six credit lines move down 0.75 units per call from their
				// CreditVec starting positions.
				if (Rivalinst.TheTime >= 3000)
				{
					CreditVec1.Y += 0.75f;
					CreditVec2.Y += 0.75f;
					CreditVec3.Y += 0.75f;
					CreditVec4.Y += 0.75f;
					CreditVec5.Y += 0.75f;
					CreditVec6.Y += 0.75f;
					TextBatch.DrawString(Textinst.Font1, "Programming/Design: Alex Carter", CreditVec1, Color.Wheat);
					TextBatch.DrawString(Textinst.Font1, "Sprite work and music: Sam Reed", CreditVec2, Color.Wheat);
					TextBatch.DrawString(Textinst.Font1, "Lead Tester: Chris Lane", CreditVec3, Color.Wheat);
					TextBatch.DrawString(Textinst.Font1, "With Music from the Night Owls", CreditVec4, Color.Wheat);
					TextBatch.DrawString(Textinst.Font1, "www.nightowls.example", CreditVec5, Color.Wheat);
					TextBatch.DrawString(Textinst.Font1, "Thanks to my beautiful wife, Jane", CreditVec6, Color.Wheat);
				}
				// The last credit line's Y drives the dedication. Moving from 500 to 650 takes 200
				// calls at 0.75 per call, and during that time the dedication fades in with
				// CreditColor1. Past 650 it fades out.
				if (CreditVec6.Y > 500f && CreditVec6.Y < 650f)
				{
					if (CreditColor1.A < 250)
					{
						CreditColor1.A += 1;
						CreditColor1.R += 1;
						CreditColor1.G += 1;
						CreditColor1.B += 1;
					}
					TextBatch.DrawString(Textinst.Font1, "For Max", new Vector2(250, 200), CreditColor1);
				}
				if (CreditVec6.Y >= 650f)
				{
					if (CreditColor1.A >= 1)
					{
						CreditColor1.A -= 1;
						CreditColor1.R -= 1;
						CreditColor1.G -= 1;
						CreditColor1.B -= 1;
					}
					TextBatch.DrawString(Textinst.Font1, "For Max", new Vector2(250, 200), CreditColor1);
				}
				// GameOver is set once the last line is past 650 and the dedication's alpha is
				// down to 2 or less.
				if (CreditVec6.Y >= 650 && CreditColor1.A <= 2)
				{
					GameOver = true;
				}

				// Closes the Begin at the top of this block, on every level 7 call.
				TextBatch.End();
			}
		}
	}
}
