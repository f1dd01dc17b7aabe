/*
 * Moves and draws the game's falling pickups: a power-up rectangle with two decoy rectangles, a
 * falling letter, an expanding life-up burst and a three-stage number-recollection challenge. Each
 * method advances its item by one step per call, moving it down by PowerUpSpeed and putting it
 * back above the screen once it passes a Y threshold. Random choices come from Rival.randomiser
 * seeded with PowerUpSeed, which the methods bump between calls. Textures and the font are public
 * fields assigned from outside before any draw. Shadows draws dark copies at the shadow positions
 * that AlphaPowerUpFunction and Recollection compute during their own calls.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace SuperKillerHornet
{
    public class PowerUp
    {
        public Texture2D Gold;

        public Texture2D Silver;

        public Texture2D Bronze;

        public string CollectedString;

        /// <summary>
        /// Picks the texture LifeUpAnim draws: 1 is LifeUp, 2 Gold, 3 Silver and 4 Bronze; any
        /// other value draws nothing.
        /// </summary>
        public int LifeUPOnTick;

        /// <summary>
        /// Three-digit value shown alone at recollection stage 1 and rolled again each time the
        /// recollection item respawns.
        /// </summary>
        public int RecolNumber1;

        public int RecolNumber2;

        public int RecolAnswer;

        public int RecolDecoy1;

        public int RecolDecoy2;

        public int RecolDecoy3;

        public int RecolDecoy4;

        /// <summary>
        /// Not set in this class; at stage 3 it is paired with RecolStore2 in the string at the
        /// RecolNumber1Rec position.
        /// </summary>
        public int RecolStore1;

        public int RecolStore2;

        /// <summary>
        /// While true, LifeUpAnim grows and fades the burst each call; LifeUpAnim itself clears it
        /// once the height passes 600.
        /// </summary>
        public bool LifeUpOn;

        public Texture2D LifeUp;

        public Vector2 PlusAndMinusPos;

        public bool SymbolToggle;

        public Color LetterColor;

        public SpriteFont LetterFont;

        public bool FirstTime;

        /// <summary>
        /// Layout selector for decoy mode in DisplayPowerUp; it is rolled only on a wrap while
        /// ShowDecoy is false.
        /// </summary>
        public int PosRnd;

        public Rectangle PowerUpRec;

        public Texture2D PowerUpTexture;

        public bool ShowDecoy;

        public int RecolRandom;

        public Vector2 RecolVec;

        public Vector2 RecolDecoyVec1;

        public Vector2 RecolDecoyVec2;

        public Vector2 RecolVecShadow;

        public Vector2 RecolDecoyVec1Shadow;

        public Vector2 RecolDecoyVec2Shadow;

        /// <summary>
        /// Recollection stage: 1 or less shows RecolNumber1, 2 shows RecolNumber2, and 3 or more
        /// shows three dash-joined choices side by side.
        /// </summary>
        public int RecolSeq;

        public Rectangle RecolNumber1Rec;

        public Rectangle RecolDecoy1Rec;

        public Rectangle RecolDecoy2Rec;

        public Rectangle RecolNumberAnswerRec;

        public Color LifeColor;

        public Rectangle LifeUpRec;

        /// <summary>
        /// Index of the current letter, where 1 is A and 24 is X; AlphaPowerUpFunction keeps the
        /// falling letter near it but not equal to it.
        /// </summary>
        public int CollectedNumber;

        public string PlusAndMinusString;

        public Rectangle PowerUpRecLetter;

        public Vector2 PowerUpVectorLetter;

        public Vector2 PowerUpVectorLetterShadow;

        public string Letter;

        public int LetterRnd;

        public int PowerUpX;

        public int PowerUpY;

        /// <summary>
        /// Running seed passed to Rival.randomiser; every method bumps it, so rolls depend on how
        /// many calls ran before.
        /// </summary>
        public int PowerUpSeed;

        /// <summary>
        /// Pixels moved per call, shared by the power-up, the falling letter and the recollection
        /// items.
        /// </summary>
        public int PowerUpSpeed;

        public int PowerUpSpeedLetter;

        /// <summary>
        /// Start at (-200,-200), off screen, until decoy mode gives them columns.
        /// </summary>
        public Rectangle Decoy1;

        public Rectangle Decoy2;

        private Rival RivalInst;

        private Oncoming OncomingInst;

        private Text Textinst;

        /// <summary>
        /// Most positions start at 1000 or 900, past the wrap thresholds, so each item respawns
        /// above the screen on its first update. For example, PowerUpY 900 + 6 = 906 &gt; 500, so
        /// the first DisplayPowerUp call moves the power-up to a Y between -600 and -500.
        /// </summary>
        public PowerUp()
        {
            LifeUPOnTick = 1;
            FirstTime = true;
            RecolRandom = 1;
            RecolVec = new Vector2(1000f, 1000f);
            RecolDecoyVec1 = new Vector2(1000f, 1000f);
            RecolDecoyVec2 = new Vector2(1000f, 1000f);
            RecolVecShadow = new Vector2(1000f, 1000f);
            RecolDecoyVec1Shadow = new Vector2(1000f, 1000f);
            RecolDecoyVec2Shadow = new Vector2(1000f, 1000f);
            RecolSeq = 1;
            RecolNumber1Rec = new Rectangle(1000, 1000, 100, 60);
            RecolDecoy1Rec = new Rectangle(1000, 1000, 100, 60);
            RecolDecoy2Rec = new Rectangle(1000, 1000, 100, 60);
            RecolNumberAnswerRec = new Rectangle(1000, 1000, 80, 60);
            LifeColor = new Color(255, 255, 255, 255);
            LifeUpRec = new Rectangle(320, 240, 0, 0);
            CollectedNumber = 1;
            PlusAndMinusString = "+";
            PowerUpRecLetter = new Rectangle(1000, 1000, 80, 60);
            PowerUpVectorLetter = new Vector2(1000f, 1000f);
            PowerUpVectorLetterShadow = new Vector2(1000f, 1000f);
            Letter = "A";
            LetterRnd = 20;
            PowerUpX = 250;
            PowerUpY = 900;
            PowerUpSeed = 100;
            PowerUpSpeed = 6;
            PowerUpSpeedLetter = 3;
            Decoy1 = new Rectangle(-200, -200, 60, 70);
            Decoy2 = new Rectangle(-200, -200, 60, 70);
        }

        /// <summary>
        /// Only updates position, PowerUpRec and the decoy layout; nothing is drawn, and the batch
        /// argument is not used.
        /// </summary>
        public void DisplayPowerUp(SpriteBatch OncomingBatch)
        {
            Textinst = new Text();
            PowerUpSeed++;
            RivalInst = new Rival();
            OncomingInst = new Oncoming();
            PowerUpY += PowerUpSpeed;
            // PowerUpRec is built before the wrap check, so on a wrap call it still holds the
            // below-threshold Y. For example, Y 498 becomes 504, the rectangle is placed at 504,
            // and only then is PowerUpY reset.
            PowerUpRec = new Rectangle(PowerUpX, PowerUpY, 80, 60);
            PowerUpSeed++;
            if (PowerUpY > 500)
            {
                // X and the layout are rolled only outside decoy mode, because in decoy mode the
                // column layout below overwrites PowerUpX.
                if (!ShowDecoy)
                {
                    PowerUpX = RivalInst.randomiser(210, 400, PowerUpSeed);
                    PosRnd = RivalInst.randomiser(1, 4, PowerUpSeed);
                }
                PowerUpSeed++;
                PowerUpY = RivalInst.randomiser(-600, -500, PowerUpSeed);
                PowerUpSeed++;
                PowerUpSeed++;
            }
            // In decoy mode both decoys follow the power-up's Y every call, and PosRnd spreads the
            // three items over columns 140, 290 and 440. PosRnd 2 and 4 give the same layout, and
            // a value outside 1 to 4 leaves all X positions unchanged.
            if (ShowDecoy)
            {
                Decoy1.Y = PowerUpY;
                Decoy2.Y = PowerUpY;
                PowerUpSeed++;
                if (PosRnd == 1)
                {
                    PowerUpX = 140;
                    Decoy1.X = 290;
                    Decoy2.X = 440;
                }
                if (PosRnd == 2)
                {
                    PowerUpX = 440;
                    Decoy1.X = 290;
                    Decoy2.X = 140;
                }
                if (PosRnd == 3)
                {
                    PowerUpX = 290;
                    Decoy1.X = 440;
                    Decoy2.X = 140;
                }
                if (PosRnd == 4)
                {
                    PowerUpX = 440;
                    Decoy1.X = 290;
                    Decoy2.X = 140;
                }
            }
        }

        /// <summary>
        /// Moves the falling letter and draws it. When it passes Y 500 it respawns at X 100 to 500
        /// and Y -1000 to -900 with a new letter near CollectedNumber. CollectedString is also
        /// refreshed from CollectedNumber on every call.
        /// </summary>
        public void AlphaPowerUpFunction(SpriteBatch OncomingBatch)
        {
            RivalInst = new Rival();
            if (PowerUpRecLetter.Y > 500)
            {
                PowerUpSeed++;
                // Rolls within four places of the current letter; for example, CollectedNumber 5
                // gives a value between 1 and 9.
                LetterRnd = RivalInst.randomiser(CollectedNumber - 4, CollectedNumber + 4, PowerUpSeed);
                PowerUpRecLetter.X = RivalInst.randomiser(100, 500, PowerUpSeed);
                PowerUpRecLetter.Y = RivalInst.randomiser(-1000, -900, PowerUpSeed);
            }
            // Runs on every call, not only on respawn, so the falling letter never matches
            // CollectedNumber here: with CollectedNumber 5 a roll of 5 becomes 7, which is G.
            if (LetterRnd == CollectedNumber)
            {
                LetterRnd = CollectedNumber + 2;
            }
            // Near the ends of the alphabet the ±4 window leaves 1 to 24; for example,
            // CollectedNumber 2 can roll -2, which is replaced by a roll across the whole range.
            if (LetterRnd < 1 || LetterRnd > 24)
            {
                LetterRnd = RivalInst.randomiser(1, 24, PowerUpSeed);
            }
            // The draw position is copied before the rectangle moves, so the letter is drawn one
            // step behind PowerUpRecLetter.
            PowerUpVectorLetter.X = PowerUpRecLetter.X;
            PowerUpVectorLetter.Y = PowerUpRecLetter.Y;
            PowerUpRecLetter.Y += PowerUpSpeed;
            // Maps 1 to 24 onto A to X; a value outside that range keeps the previous Letter.
            if (LetterRnd == 1)
            {
                Letter = "A";
            }
            if (LetterRnd == 2)
            {
                Letter = "B";
            }
            if (LetterRnd == 3)
            {
                Letter = "C";
            }
            if (LetterRnd == 4)
            {
                Letter = "D";
            }
            if (LetterRnd == 5)
            {
                Letter = "E";
            }
            if (LetterRnd == 6)
            {
                Letter = "F";
            }
            if (LetterRnd == 7)
            {
                Letter = "G";
            }
            if (LetterRnd == 8)
            {
                Letter = "H";
            }
            if (LetterRnd == 9)
            {
                Letter = "I";
            }
            if (LetterRnd == 10)
            {
                Letter = "J";
            }
            if (LetterRnd == 11)
            {
                Letter = "K";
            }
            if (LetterRnd == 12)
            {
                Letter = "L";
            }
            if (LetterRnd == 13)
            {
                Letter = "M";
            }
            if (LetterRnd == 14)
            {
                Letter = "N";
            }
            if (LetterRnd == 15)
            {
                Letter = "O";
            }
            if (LetterRnd == 16)
            {
                Letter = "P";
            }
            if (LetterRnd == 17)
            {
                Letter = "Q";
            }
            if (LetterRnd == 18)
            {
                Letter = "R";
            }
            if (LetterRnd == 19)
            {
                Letter = "S";
            }
            if (LetterRnd == 20)
            {
                Letter = "T";
            }
            if (LetterRnd == 21)
            {
                Letter = "U";
            }
            if (LetterRnd == 22)
            {
                Letter = "V";
            }
            if (LetterRnd == 23)
            {
                Letter = "W";
            }
            if (LetterRnd == 24)
            {
                Letter = "X";
            }
            // Same mapping for the current letter; a CollectedNumber outside 1 to 24 leaves
            // CollectedString as it was.
            if (CollectedNumber == 1)
            {
                CollectedString = "A";
            }
            if (CollectedNumber == 2)
            {
                CollectedString = "B";
            }
            if (CollectedNumber == 3)
            {
                CollectedString = "C";
            }
            if (CollectedNumber == 4)
            {
                CollectedString = "D";
            }
            if (CollectedNumber == 5)
            {
                CollectedString = "E";
            }
            if (CollectedNumber == 6)
            {
                CollectedString = "F";
            }
            if (CollectedNumber == 7)
            {
                CollectedString = "G";
            }
            if (CollectedNumber == 8)
            {
                CollectedString = "H";
            }
            if (CollectedNumber == 9)
            {
                CollectedString = "I";
            }
            if (CollectedNumber == 10)
            {
                CollectedString = "J";
            }
            if (CollectedNumber == 11)
            {
                CollectedString = "K";
            }
            if (CollectedNumber == 12)
            {
                CollectedString = "L";
            }
            if (CollectedNumber == 13)
            {
                CollectedString = "M";
            }
            if (CollectedNumber == 14)
            {
                CollectedString = "N";
            }
            if (CollectedNumber == 15)
            {
                CollectedString = "O";
            }
            if (CollectedNumber == 16)
            {
                CollectedString = "P";
            }
            if (CollectedNumber == 17)
            {
                CollectedString = "Q";
            }
            if (CollectedNumber == 18)
            {
                CollectedString = "R";
            }
            if (CollectedNumber == 19)
            {
                CollectedString = "S";
            }
            if (CollectedNumber == 20)
            {
                CollectedString = "T";
            }
            if (CollectedNumber == 21)
            {
                CollectedString = "U";
            }
            if (CollectedNumber == 22)
            {
                CollectedString = "V";
            }
            if (CollectedNumber == 23)
            {
                CollectedString = "W";
            }
            if (CollectedNumber == 24)
            {
                CollectedString = "X";
            }
            OncomingBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
            // The shadow sits 10 pixels right and 5 down of the letter; it is drawn later by
            // Shadows, not in this batch.
            PowerUpVectorLetterShadow.X = PowerUpVectorLetter.X + 10f;
            PowerUpVectorLetterShadow.Y = PowerUpVectorLetter.Y + 5f;
            OncomingBatch.DrawString(LetterFont, Letter, PowerUpVectorLetter, LetterColor);
            OncomingBatch.End();
        }

        /// <summary>
        /// Draws the burst texture chosen by LifeUPOnTick, then prepares the next frame: while
        /// LifeUpOn it grows by 16 pixels a side and fades by 6 alpha per call, otherwise it snaps
        /// back to zero size at full opacity.
        /// </summary>
        public void LifeUpAnim(SpriteBatch spriteBatch)
        {
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            if (LifeUPOnTick == 1)
            {
                spriteBatch.Draw(LifeUp, LifeUpRec, LifeColor);
            }

            if (LifeUPOnTick == 2)
            {
                spriteBatch.Draw(Gold, LifeUpRec, LifeColor);
            }

            if (LifeUPOnTick == 3)
            {
                spriteBatch.Draw(Silver, LifeUpRec, LifeColor);
            }

            if (LifeUPOnTick == 4)
            {
                spriteBatch.Draw(Bronze, LifeUpRec, LifeColor);
            }
            spriteBatch.End();

            if (LifeUpOn)
            {
                // Shrinking X and Y by half the growth keeps the centre fixed at (320,240). After
                // 38 calls the height is 38 × 16 = 608 and the alpha is 255 − 228 = 27.
                LifeUpRec.Width += 16;
                LifeUpRec.Height += 16;
                LifeUpRec.X -= 8;
                LifeUpRec.Y -= 8;
                LifeColor.A -= 6;
            }
            else
            {
                // Resetting on every call while off means the next LifeUpOn starts from zero size,
                // and meanwhile the texture is drawn with no area.
                LifeUpRec = new Rectangle(320, 240, 0, 0); //Position of display
                LifeColor = new Color(255, 255, 255, 255);
            }

            // Stops growth after the 38th step; the next call takes the else branch and resets.
            if (LifeUpRec.Height > 600)
            {
                LifeUpOn = false;
            }
        }

        /// <summary>
        /// Runs the recollection challenge. Stages 1 and 2 each show one three-digit number falling
        /// at a random X. Stage 3 shows three dash-joined pairs in fixed columns, one at
        /// RecolNumber1Rec and two decoys. Stage changes are driven from outside through RecolSeq.
        /// </summary>
        public void Recollection(SpriteBatch spriteBatch)
        {
            RivalInst = new Rival();
            PowerUpSeed++;
            // Draw positions are copied before the rectangles move, so text is drawn one step
            // behind its rectangle.
            RecolVec.X = RecolNumber1Rec.X;
            RecolVec.Y = RecolNumber1Rec.Y;
            RecolDecoyVec1.X = RecolDecoy1Rec.X;
            RecolDecoyVec1.Y = RecolDecoy1Rec.Y;
            RecolDecoyVec2.X = RecolDecoy2Rec.X;
            RecolDecoyVec2.Y = RecolDecoy2Rec.Y;
            RecolDecoy1Rec.Y += PowerUpSpeed;
            RecolDecoy2Rec.Y += PowerUpSpeed;
            RecolNumber1Rec.Y += PowerUpSpeed;
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
            // Rolled on every call before stage 3, so stage 3 keeps the last value rolled at stage
            // 2 and its column layout stays fixed.
            if (RecolSeq < 3)
            {
                RecolRandom = RivalInst.randomiser(1, 4, PowerUpSeed);
            }

            // The wrap threshold is 800 here, not 500. A new X is rolled only before stage 3,
            // because stage 3 sets the columns itself. All six numbers are rolled again, each with
            // its own seed step.
            if (RecolNumber1Rec.Y > 800)
            {
                if (RecolSeq < 3)
                {
                    RecolNumber1Rec.X = RivalInst.randomiser(100, 500, PowerUpSeed);
                }
                RecolNumber1Rec.Y = RivalInst.randomiser(-600, -500, PowerUpSeed);
                PowerUpSeed++;
                RecolNumber1 = RivalInst.randomiser(100, 999, PowerUpSeed);
                PowerUpSeed++;
                RecolNumber2 = RivalInst.randomiser(100, 999, PowerUpSeed);
                PowerUpSeed++;
                RecolDecoy1 = RivalInst.randomiser(100, 999, PowerUpSeed);
                PowerUpSeed++;
                RecolDecoy2 = RivalInst.randomiser(100, 999, PowerUpSeed);
                PowerUpSeed++;
                RecolDecoy3 = RivalInst.randomiser(100, 999, PowerUpSeed);
                PowerUpSeed++;
                RecolDecoy4 = RivalInst.randomiser(100, 999, PowerUpSeed);
                PowerUpSeed++;
            }
            if (RecolSeq <= 1)
            {
                RecolVecShadow.X = RecolVec.X + 10f;
                RecolVecShadow.Y = RecolVec.Y + 5f;
                spriteBatch.DrawString(LetterFont, string.Concat(RecolNumber1), RecolVec, LetterColor);
            }
            if (RecolSeq == 2)
            {
                RecolVecShadow.X = RecolVec.X + 10f;
                RecolVecShadow.Y = RecolVec.Y + 5f;
                spriteBatch.DrawString(LetterFont, string.Concat(RecolNumber2), RecolVec, LetterColor);
            }
            // Decoy rectangles are not moved on a wrap; instead they copy the target's Y while it
            // is above the top edge. Once it is visible, all three move by the same speed and stay
            // level.
            if (RecolSeq >= 3)
            {
                if (RecolNumber1Rec.Y < 0)
                {
                    RecolDecoy1Rec.Y = RecolNumber1Rec.Y;
                    RecolDecoy2Rec.Y = RecolNumber1Rec.Y;
                }
                // Places the three choices in columns 70, 260 and 450; RecolRandom 2 and 4 give
                // the same layout, and a value outside 1 to 4 keeps the current X positions.
                if (RecolRandom == 1)
                {
                    RecolNumber1Rec.X = 70;
                    RecolDecoy1Rec.X = 260;
                    RecolDecoy2Rec.X = 450;
                }
                if (RecolRandom == 2)
                {
                    RecolNumber1Rec.X = 450;
                    RecolDecoy1Rec.X = 260;
                    RecolDecoy2Rec.X = 70;
                }
                if (RecolRandom == 3)
                {
                    RecolNumber1Rec.X = 260;
                    RecolDecoy1Rec.X = 450;
                    RecolDecoy2Rec.X = 70;
                }
                if (RecolRandom == 4)
                {
                    RecolNumber1Rec.X = 450;
                    RecolDecoy1Rec.X = 260;
                    RecolDecoy2Rec.X = 70;
                }
                RecolVecShadow.X = RecolVec.X + 10f;
                RecolVecShadow.Y = RecolVec.Y + 5f;
                RecolDecoyVec1Shadow.X = RecolDecoyVec1.X + 10f;
                RecolDecoyVec1Shadow.Y = RecolDecoyVec1.Y + 5f;
                RecolDecoyVec2Shadow.X = RecolDecoyVec2.X + 10f;
                RecolDecoyVec2Shadow.Y = RecolDecoyVec2.Y + 10f;
                // The string at the RecolNumber1Rec position holds both stored values. Each decoy
                // keeps one stored value and swaps the other for RecolDecoy2 or RecolDecoy3, so
                // every decoy differs from it in one half.
                spriteBatch.DrawString(LetterFont, string.Concat(RecolStore1, "-", RecolStore2), RecolVec,
                    LetterColor);
                spriteBatch.DrawString(LetterFont, string.Concat(RecolStore1, "-", RecolDecoy2), RecolDecoyVec1,
                    LetterColor);
                spriteBatch.DrawString(LetterFont, string.Concat(RecolDecoy3, "-", RecolStore2), RecolDecoyVec2,
                    LetterColor);
            }
            spriteBatch.End();
        }

        /// <summary>
        /// Draws every shadow in one separate batch using translucent black (alpha 100). The
        /// positions are those computed during the last AlphaPowerUpFunction and Recollection
        /// calls. Whatever is drawn after this call appears over the shadows.
        /// </summary>
        public void Shadows(SpriteBatch spritebatch)
        {
            spritebatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

            spritebatch.DrawString(LetterFont, Letter, PowerUpVectorLetterShadow, new Color(0, 0, 0, 100));
            // Each shadow string is drawn only at the stage that shows its text, as in the
            // recollection draw. Positions that were never set stay at the off-screen default of
            // (1000,1000).
            if (RecolSeq <= 1)
                spritebatch.DrawString(LetterFont, string.Concat(RecolNumber1), RecolVecShadow, new Color(0, 0, 0, 100));
            if (RecolSeq == 2)
                spritebatch.DrawString(LetterFont, string.Concat(RecolNumber2), RecolVecShadow, new Color(0, 0, 0, 100));
            if (RecolSeq >= 3)
            {
                spritebatch.DrawString(LetterFont, string.Concat(RecolStore1, "-", RecolStore2), RecolVecShadow,
                    new Color(0, 0, 0, 100));
                spritebatch.DrawString(LetterFont, string.Concat(RecolStore1, "-", RecolDecoy2), RecolDecoyVec1Shadow,
                    new Color(0, 0, 0, 100));
                spritebatch.DrawString(LetterFont, string.Concat(RecolDecoy3, "-", RecolStore2), RecolDecoyVec2Shadow,
                    new Color(0, 0, 0, 100));
            }

            spritebatch.End();
        }
    }
}
