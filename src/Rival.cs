/*
 * Holds the position, speed, health and animation state of the enemies, bosses and enemy bullets,
 * and moves and draws them once per call with XNA's SpriteBatch. Draw advances and recycles every
 * bullet pattern, re-firing spent bullets from the current rectangle of the enemy that shoots
 * them, so the per-enemy methods must keep those rectangles current. Every drawing method begins
 * and ends the batch itself, so none may be called inside an open batch. Random values come from
 * randomiser, which reseeds from the shared seed counter on each call, and hit flashes and
 * explosions go through SetExplode by slot number.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace SuperKillerHornet
{
    /// <summary>
    /// All state lives in public fields that the methods read and write directly. Many are shared
    /// by more than one method, such as BulletSlower (stepped by Ninja1, read by Ninja2) and
    /// GeishaSource (advanced by Geisha1, drawn with by Geisha2).
    /// </summary>
    public class Rival
    {
        public bool TrailOn = true;
        public Texture2D Level6Boss;
        /// <summary>
        /// Stepped by Ninja1 through the cycle 1, 2, 3, 1, ...: it is cleared once above 2 and then
        /// incremented. Both ninja methods treat values above 1 as active, so the climb and the
        /// walk-frame step happen on two calls of every three, and Ninja2 only climbs if Ninja1 is
        /// also being called.
        /// </summary>
        public int BulletSlower;
        /// <summary>
        /// Incremented by Explode on every frame step of any slot; this class never resets it.
        /// </summary>
        public int ExploTicker;
        /// <summary>
        /// Throttle for BigBossBody's bounce: the move runs when it is above 2, then it is cleared
        /// and incremented again, so the body moves on every third call once the boss is on screen.
        /// It keeps counting while BossRec.Y is -50 or less, so the first call after arrival moves
        /// at once.
        /// </summary>
        public int BBticker;
        public Texture2D BigBoss;
        /// <summary>
        /// Frame delay for BigBossSource; the frame advances when it passes 3, that is on every
        /// fourth call.
        /// </summary>
        public int BigBossAnimTick;
       
        /// <summary>
        /// One 225x200 cell of Level6Boss; BossSprite steps its Y by 200 and wraps at 800, giving
        /// four frames.
        /// </summary>
        public Rectangle Level6BossSource = new Rectangle(0,0,225,200);
        /// <summary>
        /// Starts 620 pixels above the top; on level 6 BossSprite lowers it 2 per step together
        /// with BossRec until the boss arrives, after which BigBossBody bounces it.
        /// </summary>
        public Rectangle BigBossRec = new Rectangle(50,-620,550,440);
        /// <summary>
        /// Recomputed by Shadows on each call: 20 pixels smaller than BigBossRec and offset by (45,
        /// 60).
        /// </summary>
        public Rectangle BigBossShadow = new Rectangle(50 ,-620 ,550 ,440);
        /// <summary>
        /// One cell of the BigBoss sheet; X steps by 500 through four frames and wraps at 2000.
        /// </summary>
        public Rectangle BigBossSource = new Rectangle(0, 000, 500, 400);
        /// <summary>
        /// Rewritten by BossSprite on every draw to match the current boss size, for example 110 on
        /// level 1 and 165 on level 2, so this start value only holds until the boss is first
        /// drawn.
        /// </summary>
        public int BossHitOffset = 110;
        public int BossHitOffset2 = 140;
        public int BossHitOffset3 = 140;
        public int GeishaHitOffset = 65;
        public int NinjaHitOffset = 70;
        public int BirdHitOffset = 55;
        /// <summary>
        /// Selects textures, bullet sizes, spawn ranges and movement limits throughout; values 1 to
        /// 6 are tested, and most boss checks also accept a matching BossSequence instead.
        /// </summary>
        public int Level = 1;
        /// <summary>
        /// Upper bound (exclusive) of the random bullet speed for the second ninja and for the boss
        /// on levels 1, 2, 4 and 6. On most of those the lower bound is a third of it, so 4 gives
        /// speeds 1 to 3; level 6 uses minus a third, giving -1 to 3.
        /// </summary>
        public int PossNinjaBulletSpeed = 4;
        /// <summary>
        /// Spread of the random sideways step for the same bullets: randomiser(-4, 4) yields -4 to
        /// 3.
        /// </summary>
        public int PossNinjaBulletAngel = 4;
        /// <summary>
        /// Explosion tint per slot; SetExplode resets it to a translucent grey whenever the slot is
        /// not exploding.
        /// </summary>
        public Color[] ExploColor = new Color[100];
        /// <summary>
        /// Coin per big-guy bullet, 0 to 999, redrawn on every recycle; on level 4 values below 500
        /// fire from 18 pixels into the big guy's rectangle and the rest from 138 pixels in.
        /// </summary>
        public int[] BigGuyRandom = new int[100];
        /// <summary>
        /// Alternative selector for boss behaviour: most boss and bullet branches run when Level or
        /// BossSequence equals the branch's number, so a nonzero value can give a level another
        /// level's boss pattern. With the value 0 on level 5, bird bullets use the mode 4 style,
        /// and the value 1 adds sideways drift to bird bullets.
        /// </summary>
        public int BossSequence;
        /// <summary>
        /// Per-segment state for the snake modes. SnakeReset indexes these arrays up to BirdAmount
        /// inclusive, so BirdAmount must stay below 30 while snakes are used.
        /// </summary>
        public bool[] SnakeBounce = new bool[30];
        /// <summary>
        /// Vertical speed of each snake segment; Bird1 adds or subtracts a small amount in fixed X
        /// bands and moves the segment by the truncated value, so a segment only starts to rise or
        /// fall once this reaches a magnitude of 1.
        /// </summary>
        public float[] SnakeBounceSpeed = new float[30];
        /// <summary>
        /// Leading point of the snake: Bird1 moves it together with segment 0, the head is turned
        /// to face its centre (34, 35 pixels in), and SnakeReset places it for each snake mode.
        /// </summary>
        public Rectangle Seeker = new Rectangle(0, 0, 68, 71);
        /// <summary>
        /// Mode of both geishas: 1, 2 and 5 fall from above, 3 and 4 rise from below and re-enter
        /// at the bottom; mode 3 also switches off the geisha bullets in Draw.
        /// </summary>
        public int GeishaMode = 1;
        public Texture2D bullet7;
        /// <summary>
        /// 48x44 cell of bullet7; Draw steps it by 48 and wraps at 384, giving eight frames.
        /// </summary>
        public Rectangle Bullet7Source = new Rectangle(0, 0, 48, 44);
        public Texture2D bullet8;
        /// <summary>
        /// Cell for the sideways hornet bullets; Draw steps it by 48 and wraps at 192, giving four
        /// frames.
        /// </summary>
        public Rectangle Bullet8Source = new Rectangle(0, 0, 48, 44);
        public Texture2D bullet2;
        /// <summary>
        /// Buildings are drawn only while this is 1; they still move and respawn otherwise.
        /// </summary>
        public int Section = 1;
        /// <summary>
        /// One cell shared by all ninja and big-guy bullets, so they animate in step; both loops in
        /// Draw advance it.
        /// </summary>
        public Rectangle Bullet4Source = new Rectangle(0, 0, 48, 44);
        /// <summary>
        /// Pixels per step for the bounce of the main boss and of the big body. At 0 the moves add
        /// nothing, so the direction flags never flip and the boss holds still once it has arrived.
        /// </summary>
        public int BossBounceSpeed;
        /// <summary>
        /// Frame delay for BossSprite: the frame changes once BossAnimTick exceeds it.
        /// </summary>
        public int BossAnimSpeed;
        public Texture2D Level1Boss;
        public Texture2D Level2Boss;
        public Texture2D Level3Boss;
        public Texture2D Level4Boss;
        public Texture2D Level4Boss2;
        /// <summary>
        /// Scratch vectors shared by every aiming calculation: direction2 holds the target point
        /// and direction the offset to it, with direction3 and direction4 used for the snake head.
        /// They are overwritten before each use, so no value carries between methods.
        /// </summary>
        public Vector2 direction;
        public Vector2 direction2;
        public Vector2 direction3;
        public Vector2 direction4;
        public Texture2D BigGuy2;
        public Texture2D BigGuy3;
        public Texture2D BigGuy4;
        public Texture2D BigGuy5;
        /// <summary>
        /// Facing angles in radians from Math.Atan2; SnakeRote is the latest segment-to-segment
        /// angle and SnakeRote2 the head's angle toward Seeker.
        /// </summary>
        public float SnakeRote;
        public float SnakeRote2;
        /// <summary>
        /// HornetRote is recomputed per hornet toward the target point; HornetRote2 is a
        /// free-running spin used for mode 4 hornets.
        /// </summary>
        public float HornetRote;
        public float HornetRote2;
        public float BirdRote;
        public float NinjaRote1;
        public float NinjaRote2;
        /// <summary>
        /// Spin angle per asteroid overlay, set back to 0 after passing 6.28, about two pi.
        /// </summary>
        public float[] Rote = new float[35];
        public Texture2D Warning2Tex;
        /// <summary>
        /// Centre of each asteroid's spinning overlay; it is updated after the overlay is drawn, so
        /// the overlay is drawn where the asteroid was on the previous call.
        /// </summary>
        public Vector2[] AstSpinVec = new Vector2[60];
        /// <summary>
        /// Shared frame delay for Bullet4Source, bumped once per ninja bullet and once per big-guy
        /// bullet. With the default 31 and 40 bullets it rises by 71 per Draw, and the frame
        /// changes after 101 bumps, about every one and a half Draw calls.
        /// </summary>
        public int Bullet4Tick;
        public bool Seekerbounce;
        /// <summary>
        /// Vertical speed of Seeker, bent in the same X bands as the segments so the head leads the
        /// same wave.
        /// </summary>
        public float SeekerBounceSpeed;
        /// <summary>
        /// Per-bird frame delay; Bird1 advances and resets it only while the bird's Y is above
        /// -100, and Draw also reads it to step the bird bullet animation.
        /// </summary>
        public int[] BirdAnimTick = new int[60];
        /// <summary>
        /// Per-hornet frame delay for the sideways bullet animation in Draw.
        /// </summary>
        public int[] HornetBulletAnimTick = new int[60];
        public Texture2D SnakeTile;
        public Texture2D SnakeHead;
        public Texture2D SnakeTile2;
        public Texture2D SnakeHead2;
        public Texture2D Geisha5;
        public Texture2D GeishaCrab2;
        public Texture2D GeishaWasp;
        public int GeishaAnimTick;
        public Texture2D GeishaCrab;
        public int NinjaAnimTick;
        public int NinjaMode;
        public Texture2D Ninja2Tex;
        public Texture2D Ninja3Tex;
        public Texture2D FloatHead;
        public int HornetRandom;
        public Texture2D EyeLeft;
        public Texture2D EyeRight;
        public Texture2D ThingLeft;
        public Texture2D ThingRight;
        public int HornetAnimTick;
        public int PossBossAngle = 4;
        public Point PossBossSpeed = new Point(1,4);
        /// <summary>
        /// Fade colour for both warning banners; each call adds 6 to every channel, and the byte
        /// cast wraps past 255, so after 252 the next value is 2.
        /// </summary>
        public Color WarningColor = new Color(0, 0, 0, 0);
        /// <summary>
        /// When false, the matching respawn code parks the sprite off screen instead of giving it a
        /// new start position.
        /// </summary>
        public bool HornetOn = true;
        public bool NinjaOn = true;
        public bool NinjaOn2 = true;
        /// <summary>
        /// Bird behaviour: 0 asteroids, 1 straight fall, 2 chases in X and Y, 3 and 4 fall and then
        /// steer or drift while firing in Draw, 5 falls and chases in X, 6 to 11 snakes laid out by
        /// SnakeReset.
        /// </summary>
        public int BirdMode = 1;
        /// <summary>
        /// Hornet behaviour: 1 sweeps in from a side and dives, 2 crosses sideways, 3 falls
        /// straight at a fixed X and fires sideways bars, 4 crosses sideways while spinning; mode 2
        /// fires no bullets in Draw.
        /// </summary>
        public int HornetMode = 1;
        public Texture2D AstSpin;
        public Texture2D Bullet3;
        public Texture2D Bullet4;
        public Texture2D Warning;
        /// <summary>
        /// Per-bird depth, 50 to 149, after which mode 3 starts to slow and mode 4 starts drifting
        /// outward; it is seeded by the bird's index, so each bird gets the same value on every
        /// respawn.
        /// </summary>
        public int[] DropDistanceBird = new int[60];
        public int WarningTick;
        public bool BirdOn = true;
        public bool Geisha1On = true;
        public bool Geisha2On = true;
        public int BossAnimTick;
        /// <summary>
        /// Throttle for the main boss's bounce: it moves on every second call, when the tick has
        /// reached 2.
        /// </summary>
        public int BossMoveTick;
        public int BossMoveTick3;
        public int BossAnimTick3;
        public int BossAnimTick2;
        public int BossMoveTick2;
        /// <summary>
        /// Switches for the three bosses; when off, each boss method parks its rectangle far above
        /// the screen, which also stops Draw from firing from it, since bullet spawns need the
        /// shooter's Y above -50.
        /// </summary>
        public bool Boss1On;
        public bool Boss2On;
        public bool Boss3On;
        /// <summary>
        /// Gate for each boss method's move block; it is cleared inside the block and incremented
        /// after it, so it is 1 on every call after the first and the block runs on every call from
        /// then on.
        /// </summary>
        public int boss1Tick;
        public int boss2Tick;
        public int boss3Tick;
        /// <summary>
        /// Counters for the geisha slow-down: every seventh call the geisha's speed drops by 1 once
        /// its Y is above -100, down to a floor of 2; starting at 5, the first drop comes on the
        /// second call.
        /// </summary>
        public int GeishaSlowSpeed = 5;
        public int GeishaSlowSpeed2 = 5;
        /// <summary>
        /// Vertical speed of each geisha; it starts at 10 and decays as above, so a geisha enters
        /// fast and settles to 2 pixels per call.
        /// </summary>
        public int GeishaSpeed = 10;
        public int GeishaSpeed2 = 10;
        /// <summary>
        /// Ninja slow-down counters: the speed drops by 1 every seventh call while the ninja is in
        /// its slowing zone.
        /// </summary>
        public int NinjaTick;
        public int NinjaTick2;
        /// <summary>
        /// Respawn switches for the two building streams; when off, a building that has passed Y =
        /// 500 is parked at 1000 and its health reset to 100.
        /// </summary>
        public bool buildingsOn;
        public bool buildingsOn2;
        /// <summary>
        /// Picks the texture for the left building stream: 0-29, 30-59 and 60-89 select Buildings2,
        /// Buildings3 and Buildings1.
        /// </summary>
        public int BuildingRandom;
        /// <summary>
        /// Widens the respawn X range toward the screen centre: the left stream uses 65-299 instead
        /// of 65-99 and the right stream 330-539 instead of 480-519.
        /// </summary>
        public bool BuildingsInCentre;
        public float BuildingsHealth = 100;
        public float BuildingsHealth2 = 100;

        public Texture2D Buildings1;
        public Texture2D Buildings2;
        public Texture2D Buildings3; 
        public Texture2D BeachBuildings1;
        public Texture2D BeachBuildings2;
        public Texture2D BeachBuildings3;
        public Texture2D Tank;
        public Texture2D Torso;


        /// <summary>
        /// Buildings1 is the right-hand stream and Buildings2 the left. The building methods move
        /// only the vectors; the respawn tests and the drawing use the rectangles, whose Y is not
        /// set from the vectors in this class.
        /// </summary>
        public Rectangle Buildings1Rec = new Rectangle(200, -100, 60, 60);
        public Rectangle Buildings2Rec = new Rectangle(200, -100, 80, 80);
        public Vector2 Buildings1Vec = new Vector2(200 ,-100 );
        public Vector2 Buildings2Vec = new Vector2(200, -100);
        public float TankHealth = 75;
        /// <summary>
        /// The tank crosses right to left 2 pixels per call and wraps back to X = 600.
        /// </summary>
        public Rectangle TankRec = new Rectangle(600, -100, 60, 45);

        public int BossNumber = 1;
        /// <summary>
        /// Coin, 0 to 999, choosing which ninja fires a recycled ninja bullet when no boss is on:
        /// below 500 the first ninja, otherwise the second.
        /// </summary>
        public int BossRnd;

        public Texture2D BulletOverlay;
        public Texture2D BossTexture2;
        public Texture2D Bullet6;
        public Texture2D AstroidTex;
        public Texture2D BulletPat1Texture;
        public Texture2D GeishaTexture;
        public Texture2D BossTexture;
        public Texture2D Hornet;
        public Texture2D Hornet2;

        public Texture2D Bird;
        public Texture2D Bird2;
        public Texture2D Bird3;
        public Texture2D Bird4;
        public Texture2D Bird7;
        public Texture2D Ninja;

        /// <summary>
        /// Per-bullet colour chosen on recycle in the boss bullet loop, by level and boss health
        /// phase.
        /// </summary>
        public Color[] Boss1PatternColor = new Color[100];

        public bool CarPass;

        /// <summary>
        /// Sideways and vertical step of each boss bullet; with 60 entries, Boss1PatternAmount must
        /// stay below 60 because Draw indexes up to it inclusive.
        /// </summary>
        public int[] BossAngel = new int[60];
        public int[] BossRivalSpeed = new int[60];
        public Rectangle[] Boss1Pattern = new Rectangle[100];
        /// <summary>
        /// Draw handles indices 0 to this value inclusive, so 30 means 31 boss bullets.
        /// </summary>
        public int Boss1PatternAmount = 30;

        public Color BossShadowColour = new Color(0,0,0,0);
        public Color BossShadowColour2 = new Color(0, 0, 0, 0);
        public Color BossShadowColour3 = new Color(0, 0, 0, 0);

        public Rectangle BossRecShadow = new Rectangle(200, 120, 225, 125);
        public Rectangle BossRec2Shadow = new Rectangle(200, 120, 225, 125);
        public Rectangle BossRec3Shadow = new Rectangle(200, 120, 225, 125);
        public Rectangle GeishaRecShadow = new Rectangle(801, 1000, 60, 67);
        public Rectangle Geisha2RecShadow = new Rectangle(801, 1000, 60, 67);
        public Rectangle NinjaRecShadow = new Rectangle(900, 1000, 70, 79);
        public Rectangle NinjaRecShadow2 = new Rectangle(900, 1000, 70, 79);
        /// <summary>
        /// Shadow rectangles and positions, rebuilt by Shadows on each call from the live enemy
        /// rectangles.
        /// </summary>
        public Rectangle[] HornetRecShadow = new Rectangle[100];
        public Vector2[] HornetRecShadowVec = new Vector2[100];
        public Rectangle[] BirdRecShadow = new Rectangle[100];
        public Vector2[] BirdRecShadowVec = new Vector2[100];
        /// <summary>
        /// Divisor for most shadow sizes in Shadows (2 halves them), so it must not be 0; Bird1
        /// subtracts it instead.
        /// </summary>
        public int ShadowSize = 2;
        /// <summary>
        /// Pixels the small hornet and bird shadows are pushed right and down.
        /// </summary>
        public int ShadowOffSet = 35;
        
        /// <summary>
        /// Explode sets the slot's entry to false on every call.
        /// </summary>
        public bool[] ShowPart = new bool[105];
        /// <summary>
        /// Per-ninja-bullet vertical step; it has 60 entries and Draw indexes up to
        /// NinjaPatternAmount inclusive.
        /// </summary>
        public int[] NinjjaRivalSpeed = new int[60];
        public int[] NinjaAngel = new int[60];
        public int[] BigGuyAngel = new int[60];
        public int[] BigGuySpeed = new int[60];
        /// <summary>
        /// 31 ninja bullets with the default 30, since the loop runs to this value inclusive.
        /// </summary>
        public int NinjaPatternAmount = 30;
        /// <summary>
        /// Big-guy bullet count; the loop stops before this value, and indices 0 to half of it
        /// inclusive (0 to 20 for 40) fire from the first big guy.
        /// </summary>
        public int BigGuyAmount = 40;
        public Text Textinst;
        
        public int LevelUp;
        /// <summary>
        /// Upper bound (exclusive) for bird fall speed; with 2, randomiser(1, 2) always gives 1.
        /// </summary>
        public int possbirdspeed = 2;
        /// <summary>
        /// Upper bound (exclusive) for left-entry hornet speed, with a third of it as the lower
        /// bound; 3 gives speeds of 1 or 2.
        /// </summary>
        public int HornetSpeedInt = 3;
        /// <summary>
        /// Geisha bullets run from 0 to this value inclusive, 26 for 25; the 12 with index below 12
        /// spawn from the first geisha and the rest from the second.
        /// </summary>
        public int SpriteCount = 25;
        /// <summary>
        /// While true, the next Draw calls setter; setter clears it, so setting it again
        /// re-initialises the layout on the following Draw.
        /// </summary>
        public bool LoadSetting=true;
        public int[] RivalSpeed = new int[100];
        /// <summary>
        /// Vertical step of each geisha bullet, chosen on recycle.
        /// </summary>
        public int[] RivalSpeedGo = new int[100];
        public Color[] CarColor = new Color[100];
        /// <summary>
        /// Centre of each geisha bullet; Rivalrec is rebuilt around it on each call.
        /// </summary>
        public int[] RivalX = new int[100];
        public int[] RivalY = new int[100];
        /// <summary>
        /// Sideways step per geisha bullet.
        /// </summary>
        public int[] Angel = new int[100];
        /// <summary>
        /// Random 21 to 24 per geisha bullet, set by setter.
        /// </summary>
        public int[] Square = new int[100];
        public int BossCentre=0;
         
        /// <summary>
        /// Drawn rectangle for each geisha bullet, pulse-sized and centred on RivalX and RivalY.
        /// </summary>
        public Rectangle[] Rivalrec = new Rectangle[100];
        /// <summary>
        /// Shared seed for randomiser. Draw's bullet loops add 1234 per bullet, at least 125,868
        /// per call with the default counts, so at the next Draw it is usually over 100,000 and
        /// Draw resets it to 10, unless Hornet1 or Bird1 have divided it back down in between.
        /// </summary>
        public int seed = 100;
        /// <summary>
        /// Top of the geisha bullet speed range, with half of it as the bottom; 3 gives
        /// randomiser(1, 3), speeds 1 or 2. With 1 the range is randomiser(0, 1), whose 0 is turned
        /// into -1.
        /// </summary>
        public int GameSpeed = 3;
        /// <summary>
        /// Draw's hornet bullet loop and Hornet1 run from 0 to below this; hornet explosion slots
        /// are i + 4, so above 16 hornets they run into the bird slots that start at 20.
        /// </summary>
        public int HornetAmount =10;
        /// <summary>
        /// The bird loops in Draw and Bird1 stop below this; Shadows and SnakeReset go one further,
        /// to this value inclusive.
        /// </summary>
        public int BirdAmount =10;
        public int[] HornetSpeed = new int[60];
        public int[] BirdSpeed = new int[100];
        public Color[] BirdCol = new Color[100];
        /// <summary>
        /// True for hornets that entered from the left and therefore move right; it also picks the
        /// facing texture for modes 2 and 3.
        /// </summary>
        public bool[] HornetLeft = new bool[60];
        /// <summary>
        /// Bounce direction flags: each boss flips its flag when it passes a level-specific limit,
        /// and the flag chooses the direction of the next step.
        /// </summary>
        public bool BossBounceUp = false;
        public bool BounceUp = false;
        public bool BounceUp2 = false;
        public bool BounceUp3 = false;

        public Point GeishaAngel = new Point(0, 0);
        public Point GeishaAngel2 = new Point(0, 0);
        public bool BossBounceLeft = true;
        public bool BounceLeft = true;
        public bool BounceLeft2 = true;
        public bool BounceLeft3 = true;


        /// <summary>
        /// HornetVec copies the top-left of HornetRec on each Hornet1 call and is the point the
        /// rotated hornet is drawn at and aimed from.
        /// </summary>
        public Rectangle[] HornetRec = new Rectangle[100];
        public Vector2[] HornetVec = new Vector2[100];
       
        /// <summary>
        /// Hornet cells: HornetSource steps 64 on every call through nine frames, HornetSource2
        /// steps 33 down and HornetSource3 33 across every sixth call, four frames each.
        /// </summary>
        public Rectangle HornetSource = new Rectangle(0, 0, 63, 33);
        public Rectangle HornetSource2 = new Rectangle(0, 0, 52, 33);
        public Rectangle HornetSource3 = new Rectangle(0, 0, 33, 53);

        /// <summary>
        /// BirdVec is the centre of BirdRec, set at the start of each Bird1 iteration.
        /// </summary>
        public Rectangle[] BirdRec = new Rectangle[100];
        public Vector2[] BirdVec = new Vector2[100];
        /// <summary>
        /// BirdSource cells are 32 wide and BirdSource2 cells 33 wide; both step every sixth call
        /// through four frames.
        /// </summary>
        public Rectangle[] BirdSource = new Rectangle[60];
        public Rectangle[] BirdSource2 = new Rectangle[60];

        /// <summary>
        /// Both geishas start at X = 801, past the respawn limit of 500, so their first update
        /// gives each a real start position.
        /// </summary>
        public Rectangle GeishaRec = new Rectangle(801, 1000, 60, 67);
        public Rectangle Geisha2Rec = new Rectangle(801, 1000, 60, 67);
        public Rectangle GirlRec = new Rectangle(200, 20, 25, 50);
        /// <summary>
        /// Explosion rectangle per slot: 1 and 2 geishas, 3 first ninja, 4 onward hornets, 20
        /// onward birds, 51 second ninja, 52 tank, 53 and 54 buildings, 58 to 60 bosses. Each
        /// method updates its slot only while the slot is not exploding, so an explosion stays
        /// where the enemy was when it was hit.
        /// </summary>
        public Rectangle[] GeishaRecExp = new Rectangle[100];
        public Rectangle Geisha2RecExp = new Rectangle(801, 1000, 25, 50);
        public Vector2 NinjaVec;
        public Vector2 NinjaVec2;
        public Texture2D Exlpo;
        public int SpriteRandom;
        public bool Geisha2Hit;
        public bool UltraBird;
        public int UltraBirdRnd;


        /// <summary>
        /// GeishaSource steps 64 on every call, GeishaSource2 every sixth call; both wrap at 256,
        /// giving four frames. Only Geisha1 advances them, and Geisha2 draws with the same cells.
        /// </summary>
        public Rectangle GeishaSource = new Rectangle(0, 0, 64, 64);
        public Rectangle GeishaSource2 = new Rectangle(0, 0, 64, 64);


        /// <summary>
        /// Main boss rectangle, starting 600 above the top; BossSprite resizes it per level after
        /// each draw and parks it when the boss is off.
        /// </summary>
        public Rectangle BossRec = new Rectangle(200, -600, 450, 123);
        /// <summary>
        /// Big-guy rectangles; BossSprite2 and BossSprite3 move them, and Draw fires the big-guy
        /// bullets from them.
        /// </summary>
        public Rectangle BossRec2 = new Rectangle(900, 900, 150, 175);
        public Rectangle BossRec3 = new Rectangle(900, 900, 150, 175);
        public Rectangle BossSource = new Rectangle(0, 000, 450, 123);
        public Rectangle BossSource2 = new Rectangle(0, 000, 104, 146);
        public Rectangle BossSource3 = new Rectangle(0, 000, 104, 146);

        /// <summary>
        /// The first ninja starts off screen; setter moves it to (900, 900), which still fails the
        /// X ≤ 640 test, so Ninja1 respawns it on its first call.
        /// </summary>
        public Rectangle NinjaRec = new Rectangle(900, 1000, 100, 115);
        public Rectangle NinjaRec2 = new Rectangle(900, 1000, 100, 115);
        /// <summary>
        /// NinjaSource holds three 64-wide walk frames; NinjaSource2 two 128-wide frames for modes
        /// 2 and 3.
        /// </summary>
        public Rectangle NinjaSource = new Rectangle(0, 0, 64, 70);
        public Rectangle NinjaSource2 = new Rectangle(0, 0, 128, 64);
        public int NinjaSpeed = 3;
        public int NinjaSpeed2 = 3;
        public int HornetGap = 5;
        /// <summary>
        /// Cell of the explosion sheet per slot, 65x60, stepping 64 each frame.
        /// </summary>
        public Rectangle[] ExplosionSource = new Rectangle[100];
        public Vector2 ExploRec = new Vector2(20, 20);
        public Color color = Color.White;
        /// <summary>
        /// Boss health values are only compared against phase thresholds in this class; nothing
        /// here changes them.
        /// </summary>
        public float BossHealth = 4000;
        public float BossHealth2 = 1000;
        public float BossHealth3 = 1000;
        public int[] expltick = new int[100];
        public float[] BirdHealth = new float[60];
        /// <summary>
        /// True while a slot's explosion plays; SetExplode clears it after 21 calls.
        /// </summary>
        public bool[] EnemyHit = new bool[100];
        public int[] Tick = new int[100];
        public float Geisha1Health = 15;
        public float Geisha2Health = 15;
        public float ninjaHealth = 100;
        public float ninjaHealth2 = 100;

        #region Emeny Health Animation
        /// <summary>
        /// Setting ColorBool for a slot makes SetExplode tint it with NewHitColor for two calls,
        /// then restore white (or BossColor for the boss slot) and clear the flag.
        /// </summary>
        public bool[] ColorBool = new bool[100];
        public int[] ColorTick = new int[100];
        public Color[] HitColor = new Color[100];
        /// <summary>
        /// Pulse grows by 0.6 per Draw until above 25, then shrinks until below 20; intpulse and
        /// Moveint are its truncated value and half of that, used to size pulsing bullets.
        /// </summary>
        public float pulse = 20;
        public int intpulse;
        public int Moveint;
        public bool pulsetoggle;
        /// <summary>
        /// Target point read by all aiming and chasing code: PlayerPos as X and PlayerPos2 as Y.
        /// Nothing in this class writes them.
        /// </summary>
        public int PlayerPos;
        public int PlayerPos2;
        public Color NewHitColor = new Color(10, 10, 10, 255);
        /// <summary>
        /// Restore tint for the boss slot 58 after a hit flash; BossSprite raises its alpha by 1
        /// per call while it is below 255.
        /// </summary>
        public Color BossColor = new Color(255, 255, 255, 255);
        public Color BossColor2 = new Color(255, 255, 255, 0);
        public Color BossColor3 = new Color(255, 255, 255, 0);

        #endregion

        /// <summary>
        /// Hornet bullets (Pattern2) and bird bullets (Pattern3) with their speeds; Pattern3Angle
        /// is the bird bullets' sideways step.
        /// </summary>
        public Rectangle[] Pattern2Rec = new Rectangle[100];
        public int Pattern2Amount = 30;
        public Rectangle[] Pattern3Rec = new Rectangle[100];
        public int Pattern3Amount = 30;
        public int[] Pattern2Speed = new int[100];
        public int[] Pattern3Speed = new int[100];
        public int[] Pattern3Angle = new int[100];
        /// <summary>
        /// Ninja1Pattern holds the ninja and main-boss centre bullets, BigGuy1Pattern the big-guy
        /// bullets.
        /// </summary>
        public Rectangle[] Ninja1Pattern = new Rectangle[100];
        public Rectangle[] BigGuy1Pattern = new Rectangle[100];
        public int BossSpeed = 1;
        /// <summary>
        /// Top of the bird bullet speed range, with half as the bottom; at 0, randomiser(0, 0)
        /// returns 0 and those bullets do not move down.
        /// </summary>
        public int PossPattern3Speed;
        public int[] AstroidSpeed = new int[100];
        public int BossTime = 0;
        public int BossTime2 = 0;
        public int BossTime3 = 0;
        /// <summary>
        /// Grows by 2 per Draw; on level 4 the boss changes sprite, frame layout and firing once it
        /// passes 6000, that is after 3000 Draw calls.
        /// </summary>
        public float TheTime = 0;
        public int BuildingRandom2;

        #region Drawing and Loading
        /// <summary>
        /// Runs one step of every enemy bullet pattern and draws them in a single batch. A bullet
        /// that has left its area is re-fired from its shooter's current rectangle with a fresh
        /// random step when the shooter is in range, and every bullet then moves by its step
        /// whether drawn or not. The loops are do-while, so each handles index 0 even when its
        /// count is 0.
        /// </summary>
        public void Draw(SpriteBatch RivalBatch)
        {

            ColorSetter();

            // Bounds the seed between calls: the loops below add more than 100,000 per call, so
            // this reset runs on most calls.
            if (seed > 100000)
            {
                seed = 10;
            }
            // Matched by the End after the boss bullets; every End and Begin pair inside the loops
            // flushes and reopens it, so the batch is open at every draw inside the loops and at
            // the final End.
            RivalBatch.Begin();

            TheTime += 2;

            // Triangle wave: from 20 it takes nine calls to reach about 25.4 and turn, and about
            // as many to fall back below 20.
            if (pulsetoggle == false)
            {
                pulse += 0.6f;
            }
            if (pulsetoggle == true)
            {
                pulse -= 0.6f;
            }

            if (pulse > 25)
            {
                pulsetoggle = true;
            }
            if (pulse < 20)
            {
                pulsetoggle = false;
            }
            // Truncation gives intpulse 19 to 25; Moveint halves the truncated value, so 23.4
            // gives 23 and 11, and a bullet drawn at X - 11 with width 23 is centred on X.
            intpulse = (int)pulse;
            Moveint = (int)pulse / 2;

            int i = 0;

            // The first Draw, or any Draw after LoadSetting is set again, places bullets and
            // enemies at their start positions before the loops read them.
            if (LoadSetting == true)
            {

                setter();

            }

            #region Hornet type ShootingPattern
            #region Normal Hornet


            // Mode 2 hornets fire nothing, so their bullets are neither recycled, moved nor drawn.
            if (HornetMode != 2)
            {
                do
                {

                    AstroidSpeed[i] = BirdSpeed[i] + 1;

            // A hornet bullet is recycled once its Y passes 500 or its X leaves 0 to 640,
            // restarting at the top-left of the hornet with the same index.
            if (Pattern2Rec[i].Y > 500 || Pattern2Rec[i].X > 640 || Pattern2Rec[i].X < 0)
              {
                Pattern2Rec[i].Y = HornetRec[i].Y;
                 Pattern2Rec[i].X = HornetRec[i].X;
                  // The seed is bumped around the speed roll so that the next randomiser call gets
                  // a different value.
                  seed++;

                  // Mode 3 hornets on level 2 fire slower, 2 to 6, than the usual 4 to 7.
                  if (HornetMode == 3 && Level == 2)
                  {
                      Pattern2Speed[i] = randomiser(2, 7, seed);
                  }
                  else
                  {
                      Pattern2Speed[i] = randomiser(4, 8, seed);
                  }
               seed++;
              }


                // Mode 3 bullets are tinted yellow and all others light salmon; they are drawn
                // before this call's move, at the previous position.
                if (HornetMode == 3)
                {
                    RivalBatch.Draw(BulletPat1Texture, Pattern2Rec[i], Color.Yellow);
                }

                else
                {
                    RivalBatch.Draw(bullet2, Pattern2Rec[i], Color.LightSalmon);
                }
                   
                // Ends and reopens the batch after each bullet, so the sprite is submitted now and
                // the batch is open again for the next draw.
                RivalBatch.End();
                RivalBatch.Begin();

                // Mode 3 bullets travel sideways as 35x10 bars: the first half of the hornets fire
                // right and the rest left, so with 10 hornets indices 0 to 4 go right and 5 to 9
                // left.
                if (HornetMode == 3)
                {
                    // The frame steps when this bullet's own tick passes 5, and since all bullets
                    // share Bullet8Source, several can step it in one call.
                    if (HornetBulletAnimTick[i] > 5)
                    {
                        Bullet8Source.X = Bullet8Source.X + 48;
                        HornetBulletAnimTick[i] = 0;
                    }
                    HornetBulletAnimTick[i]++;

                    if (Bullet8Source.X >= 48 * 4)
                    {
                      Bullet8Source.X = 0;
                    }

                 Pattern2Rec[i].Height = 10;
                Pattern2Rec[i].Width = 35;


                 if (i < (HornetAmount / 2) )
                 {
                Pattern2Rec[i].X = Pattern2Rec[i].X + Pattern2Speed[i];
                  }
                else
                {
                    Pattern2Rec[i].X = Pattern2Rec[i].X - Pattern2Speed[i];
                }



                }

                // Modes below 3 and mode 4 fire downward bars 10 wide whose height follows the
                // pulse; mode 3 bullets skip this and keep their sideways motion.
                if (HornetMode < 3)
                {
                     Pattern2Rec[i].Width = 10;
                    Pattern2Rec[i].Height =intpulse;
                Pattern2Rec[i].Y = Pattern2Rec[i].Y + Pattern2Speed[i];
               }
                if (HornetMode == 4)
                {
                     Pattern2Rec[i].Width = 10;
                    Pattern2Rec[i].Height =intpulse;
                Pattern2Rec[i].Y = Pattern2Rec[i].Y + Pattern2Speed[i];
               }
                i++;

                }

                while (i < HornetAmount);

            }
            #endregion
            #endregion


            #region Bird

            i = 0;

            do
            {
                // Bird bullets are re-fired for bird modes 3 and 4, and on level 5 when
                // BossSequence is 0; in other cases the existing bullets keep moving as they are.
                if (BirdMode == 3 || BirdMode == 4 || (BossSequence == 0 && Level == 5))
                {
                    // Only falling past Y = 500 recycles a bird bullet; one drifting off the side
                    // keeps going until it also falls past 500.
                    if (Pattern3Rec[i].Y > 500)
                    {
                        Pattern3Rec[i].Y = BirdRec[i].Y;
                        Pattern3Rec[i].X = BirdRec[i].X;
                        seed++;
                        // Speed from PossPattern3Speed / 2 up to one below PossPattern3Speed; the
                        // sideways step, -3 to 2, uses the next seed.
                        Pattern3Speed[i] = randomiser(PossPattern3Speed / 2, PossPattern3Speed, seed);
                        seed++;
                        Pattern3Angle[i] = 0;
                        Pattern3Angle[i] = randomiser(-3, 3, seed);
                    }

                }

                if (BirdMode == 3)
                {
                     // Mode 3 bullets are thin bars, twice the pulse tall.
                     Pattern3Rec[i].Height = intpulse * 2;
                }

                if (BirdMode == 4 || (BossSequence == 0 && Level == 5))
                {
                    Pattern3Rec[i].Height = 20;
                    Pattern3Rec[i].Width = 20;
                }

    
                    // Every bird bullet falls on every call, in all modes, even when it is not
                    // drawn.
                    Pattern3Rec[i].Y = Pattern3Rec[i].Y + Pattern3Speed[i];
                

                // Sideways drift applies only in mode 4 or when BossSequence is 1; otherwise the
                // bullets fall straight.
                if (BirdMode == 4 || BossSequence == 1)
                {
     
             Pattern3Rec[i].X = Pattern3Rec[i].X + Pattern3Angle[i];
                }

                if (BirdMode == 3)
                
                {
                    RivalBatch.Draw(BulletPat1Texture, Pattern3Rec[i], Color.PaleTurquoise);
                }

                if (BirdMode == 4 || (BossSequence == 0 && Level == 5))
                {
                    RivalBatch.Draw(bullet7, Pattern3Rec[i], Bullet7Source, Color.LightYellow);

                    // Steps the shared bullet7 cell when this bird's tick, which Bird1 advances
                    // and resets, is above 5; this loop never resets it, so with several ready
                    // birds the cell can step more than once in a call.
                    if (BirdAnimTick[i] > 5)
                    {
                        Bullet7Source.X = Bullet7Source.X + 48;
         
                    }

                    if (Bullet7Source.X >=  48  * 8)
                    {
                        Bullet7Source.X = 0;
                    }
                }

             
                RivalBatch.End();
                RivalBatch.Begin();

                i++;

            }

            while (i < BirdAmount);
            i = 0;
            #endregion


            i = 0;

            SpriteRandom = randomiser(0, 1000, seed);


            #region Geisha

            // Mode 3 geishas fire nothing; their bullets are frozen, neither moved nor drawn.
            if (GeishaMode != 3)
            {
                do
                {
                    // A geisha bullet is recycled after leaving the area X 0 to 640, Y -20 to 499;
                    // if its geisha is not inside the firing box (X 61-579, Y 21-199), it is left
                    // where it is and keeps its old step.
                    if ((RivalY[i] >= 500 || RivalY[i] < -20 || RivalX[i] > 640 || RivalX[i] < 0))
                    {

                        // Indices below SpriteCount / 2 (12 for 25) belong to the first geisha and
                        // the rest to the second.
                        if (i < SpriteCount / 2 && GeishaRec.X > 60 && GeishaRec.X < 580 && GeishaRec.Y > 20 && GeishaRec.Y < 200)
                        {

                            seed++;
                            CarPass = true;
                            seed++;
                            // The bullet restarts at the geisha's centre.
                            RivalY[i] = GeishaRec.Y + (GeishaRec.Height / 2);
                            seed++;
                            RivalX[i] = GeishaRec.X + (GeishaRec.Width / 2);
                            seed++;

                            // Sideways step -2 to 2 and a speed from GameSpeed; both come from
                            // generators seeded with the same value, so they are tied to each
                            // other rather than independent.
                            Angel[i] = randomiser(-2, 3, seed);

                            RivalSpeedGo[i] = randomiser(GameSpeed / 2, GameSpeed, seed);


                            // A zero speed is replaced by -1, so such a bullet drifts upward and
                            // is recycled once its Y falls below -20.
                            if (RivalSpeedGo[i] == 0)
                            {
                                RivalSpeedGo[i] = -1;
                            }
                        }
                        if (i >= SpriteCount / 2 && Geisha2Rec.X > 60 && Geisha2Rec.X < 580 && Geisha2Rec.Y > 20 && Geisha2Rec.Y < 200)
                        {

                            seed++;
                            CarPass = true;
                            seed++;
                            RivalY[i] = Geisha2Rec.Y + (Geisha2Rec.Height / 2);
                            seed++;
                            RivalX[i] = Geisha2Rec.X + (Geisha2Rec.Width / 2);
                            seed++;

                            // The second geisha's sideways range is -2 to 1, one narrower on the
                            // right than the first geisha's.
                            Angel[i] = randomiser(-2, 2, seed);

                            RivalSpeedGo[i] = randomiser(GameSpeed / 2, GameSpeed, seed);


                            if (RivalSpeedGo[i] == 0)
                            {
                               RivalSpeedGo[i] = -1;
                            }
                        }



                    }

                  // Rebuilt every call around the bullet's centre so that its size follows the
                  // pulse.
                  Rivalrec[i] = new Rectangle(RivalX[i] - Moveint, RivalY[i] - Moveint,
                   intpulse, intpulse);



                    RivalBatch.Draw(BulletPat1Texture, Rivalrec[i] 
              , Color.LightYellow);

                    RivalBatch.End();
                    RivalBatch.Begin();


                    // The move comes after the draw, so each bullet is drawn at the previous
                    // call's position.
                    RivalX[i] = RivalX[i] + Angel[i];
                    RivalY[i] = RivalY[i] + RivalSpeedGo[i];

                    // Large seed jumps keep the bullets handled in one call from sharing a seed.
                    seed += 1234;
                    i++;
                }
                while (i <= SpriteCount);
            }
            #endregion
            i = 0;


            do
            {

             #region Ninja

                 // Bullet size by level or BossSequence; when several branches match, the last one
                 // wins, and other levels keep whatever size the bullet had.
                 if (Level == 1 || BossSequence == 1)
                 {
                    Ninja1Pattern[i].Height = 25;
                    Ninja1Pattern[i].Width = 25;
                   
                 }

                if (Level == 2 || BossSequence == 2)
                {
                    Ninja1Pattern[i].Height = 20;
                    Ninja1Pattern[i].Width = 20;
                   
                }

                if (Level == 3 || BossSequence == 3)
                {
                    Ninja1Pattern[i].Height = 20;
                    Ninja1Pattern[i].Width = 20;
                }

                if (Level == 4 || BossSequence == 4)
                {
                    Ninja1Pattern[i].Height = 30;
                    Ninja1Pattern[i].Width = 30;
                }

                if (Level == 6)
                {
                    Ninja1Pattern[i].Height = 30;
                    Ninja1Pattern[i].Width = 30;
                }

                seed++;
                CarPass = true;
                seed++;
             
                // With no boss, recycled ninja bullets come from one of the two ninjas at random;
                // with a boss, from the boss's centre.
                if (Boss1On == false)
                {


                    // Here only falling below Y = 600 or leaving 0 to 640 across recycles a
                    // bullet; the boss branch below also recycles bullets above the top.
                    if ((Ninja1Pattern[i].Y > 600 || Ninja1Pattern[i].Y > 600 || Ninja1Pattern[i].X > 640 || Ninja1Pattern[i].X < 0))
                    {



                        seed++;

                        BossRnd = randomiser(0, 1000, seed);
                        if (BossRnd < 500)
                        {
                            // The chosen ninja must be on screen (Y 1 to 479, X above 50);
                            // otherwise the bullet is left where it is and is tried again next
                            // call with a new coin.
                            if (NinjaRec.Y > 0 && NinjaRec.Y < 480 && NinjaRec.X > 50 && NinjaRec.Y < 600)
                            {
                                Ninja1Pattern[i].X = NinjaRec.X + (NinjaRec.Width / 2);
                                seed++;
                                Ninja1Pattern[i].Y = NinjaRec.Y + (NinjaRec.Height / 2);
                                seed++;

                                // Levels 1, 2 and 4 aim -3 to 2 sideways at speed 3 to 5, and
                                // level 3 spreads -6 to 8 at 2 to 5. On other levels the bullet is
                                // moved to the ninja but keeps its old step.
                                if (Level <= 2 || Level == 4)
                                {
                                    NinjaAngel[i] = randomiser(-3, 3, seed);

                                    NinjjaRivalSpeed[i] = randomiser(3, 6, seed);
                                }

                                if (Level == 3)
                                {
                                    NinjaAngel[i] = randomiser(-6, 9, seed);

                                    NinjjaRivalSpeed[i] = randomiser(2, 6, seed);
                                }
                            }
                        }
                        else
                        {

                            // The second ninja uses the PossNinjaBullet ranges on every level;
                            // with the defaults, -4 to 3 sideways and 1 to 3 down.
                            if (NinjaRec2.Y > 0 && NinjaRec2.Y < 480 && NinjaRec2.X > 50 && NinjaRec2.Y < 600)
                            {
                                Ninja1Pattern[i].X = NinjaRec2.X + (NinjaRec2.Width / 2);
                                seed++;
                                Ninja1Pattern[i].Y = NinjaRec2.Y + (NinjaRec2.Height / 2);
                                seed++;
    

                                NinjaAngel[i] = randomiser(-PossNinjaBulletAngel, PossNinjaBulletAngel, seed);

                                NinjjaRivalSpeed[i] = randomiser(PossNinjaBulletSpeed / 3, PossNinjaBulletSpeed, seed);
                            }


                        }




                    }

                }
                if (Boss1On == true)
                {

                    if ((Ninja1Pattern[i].Y > 600 || Ninja1Pattern[i].Y < 0 || Ninja1Pattern[i].X > 640 || Ninja1Pattern[i].X < 0))
                    {
                        // The boss must be between Y = -49 and 479; each level then adds its own
                        // firing window below.
                        if (BossRec.Y > -50 && BossRec.Y < 480)
                        {
                            if (Level == 1 || BossSequence == 1)
                            {
                                Ninja1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                seed++;
                                Ninja1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                seed++;
                                NinjaAngel[i] = randomiser(-PossNinjaBulletAngel, PossNinjaBulletAngel, seed);
                                NinjjaRivalSpeed[i] = randomiser(PossNinjaBulletSpeed/3, PossNinjaBulletSpeed, seed);
                            }

                            // Level 2 fires from the centre only while BossHealth is above 6500.
                            if (Level == 2 || BossSequence == 2)
                            {
                                if (BossHealth > 6500)
                                {
                                    Ninja1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                    seed++;
                                    Ninja1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                    seed++;
                                    NinjaAngel[i] = randomiser(-PossNinjaBulletAngel, PossNinjaBulletAngel, seed);
                                    NinjjaRivalSpeed[i] = randomiser(PossNinjaBulletSpeed / 3, PossNinjaBulletSpeed, seed);
                                }
                            }

                            if (Level == 3 || BossSequence == 3)
                            {
                                // Level 3 fires here early and late in the fight, above 12000 or
                                // below 4000 health, with speed 4 to 6.
                                if (BossHealth > 12000 || BossHealth < 4000)
                                {
                                    Ninja1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                    seed++;
                                    Ninja1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                    seed++;
                                    NinjaAngel[i] = randomiser(-3, 3, seed);
                                    NinjjaRivalSpeed[i] = randomiser(4, 7, seed);
                                }
                            }

                            if (Level == 4 || BossSequence == 4)
                            {
                                // Level 4 fires these only after TheTime passes 6000, the same
                                // point where the boss changes sprite.
                                if (TheTime > 6000)
                                {
                                    Ninja1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                    seed++;
                                    Ninja1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                    seed++;
                                    NinjaAngel[i] = randomiser(-PossNinjaBulletAngel, PossNinjaBulletAngel, seed);
                                    NinjjaRivalSpeed[i] = randomiser(PossNinjaBulletSpeed / 3, PossNinjaBulletSpeed, seed);
                                }
                            }

                            // On level 6, fire once health drops below 43000; the speed range
                            // starts at -(PossNinjaBulletSpeed) / 3, which is -1 with the default,
                            // so some bullets rise or stand still while others fall.
                            if (Level == 6 && BossHealth < 43000)
                            {
                               
                                    Ninja1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                    seed++;
                                    Ninja1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                    seed++;
                                    NinjaAngel[i] = randomiser(-PossNinjaBulletAngel, PossNinjaBulletAngel, seed);
                                    NinjjaRivalSpeed[i] = randomiser(-PossNinjaBulletSpeed/3, PossNinjaBulletSpeed, seed);
                              
                            }

                        }

                    }

                }
                // Texture per level; a bullet matching no branch, such as on level 5 with
                // BossSequence 0, is moved but not drawn.
                if (Level == 1 || BossSequence == 1)
                {
                    RivalBatch.Draw(Bullet4, Ninja1Pattern[i], Bullet4Source, Color.White);
                }

                if (Level == 2 || BossSequence == 2)
                {
                    RivalBatch.Draw(bullet7, Ninja1Pattern[i], Bullet4Source, Color.White);
                }

                if (Level == 3 || BossSequence == 3)
                {
                    RivalBatch.Draw(Bullet6, Ninja1Pattern[i], Bullet4Source, Color.White);
                }

                // Level 6 switches to Bullet6 in light sky blue once BossHealth is 10000 or less.
                if (Level == 6)
                {
                    if (BossHealth > 10000)
                    {
                        RivalBatch.Draw(Bullet4, Ninja1Pattern[i], Bullet4Source, Color.GreenYellow);
                    }
                    else
                    {
                        RivalBatch.Draw(Bullet6, Ninja1Pattern[i], Bullet4Source, Color.LightSkyBlue);
                    }
                }

                // On level 4 with the boss on, the first half of the bullets use Bullet4 in yellow
                // and the rest Bullet6.
                if (Level == 4 || BossSequence == 4)
                {

                    if (Boss1On == true)
                    {
                        if (i < (NinjaPatternAmount / 2))
                        {
                            RivalBatch.Draw(Bullet4, Ninja1Pattern[i], Bullet4Source, Color.Yellow);
                        }
                        else
                        {
                            RivalBatch.Draw(Bullet6, Ninja1Pattern[i], Bullet4Source, Color.White);
                        }
                    }
                    else
                    {
                        RivalBatch.Draw(Bullet4, Ninja1Pattern[i], Bullet4Source, Color.LightGoldenrodYellow);
                    }
                }


                RivalBatch.End();
                RivalBatch.Begin();
                

                // Bullet4Tick is shared with the big-guy loop, so the cell's frame rate depends on
                // how many bullets run in both loops.
                if (Bullet4Tick > 100)
                {
                    Bullet4Source.X = Bullet4Source.X + 48;
                    Bullet4Tick = 0;
                }
                Bullet4Tick++;

                if (Bullet4Source.X >= 48 * 8)
                {
                    Bullet4Source.X = 0;
                }

                // Every bullet moves each call, including ones that were never fired, until it
                // leaves the area and becomes eligible for recycling.
                Ninja1Pattern[i].X = Ninja1Pattern[i].X + NinjaAngel[i];
                Ninja1Pattern[i].Y = Ninja1Pattern[i].Y + NinjjaRivalSpeed[i];

                seed += 1234;
                i++;
            }

            while (i <= NinjaPatternAmount);

            i = 0;


            #endregion


            #region Big Guy

            i = 0;
            seed++;
            do
            {
                // Big-guy bullet size; levels 3 and 4 pulse with intpulse, so an intpulse of 23
                // gives 33 pixels.
                if (Level == 1 || BossSequence == 1)
                {
                    BigGuy1Pattern[i].Height = 25;
                    BigGuy1Pattern[i].Width = 25;
                          
                }


                if (Level == 2 || BossSequence == 2)
                {
                    BigGuy1Pattern[i].Height = 25;
                    BigGuy1Pattern[i].Width = 25;

                }

                if (Level == 3 || BossSequence == 3)
                {
                    BigGuy1Pattern[i].Height = 10 + intpulse;
                    BigGuy1Pattern[i].Width = 10 + intpulse;
                }


                if (Level == 4 || BossSequence == 4)
                {
                    BigGuy1Pattern[i].Height = 10 + intpulse;
                    BigGuy1Pattern[i].Width = 10 + intpulse;
                }
                seed++;
                CarPass = true;
                seed++;


                // Recycled only after falling below Y = 600 or leaving 0 to 640 across.
                if (BigGuy1Pattern[i].Y > 600 || BigGuy1Pattern[i].Y > 600 || BigGuy1Pattern[i].X > 640 || BigGuy1Pattern[i].X < 0)
                {

                    seed++;

                    BigGuyRandom[i] = randomiser(0, 1000, seed);

                    // Indices 0 to BigGuyAmount / 2 inclusive (0 to 20 for 40) fire from the first
                    // big guy, the rest from the second.
                    if (i <= BigGuyAmount / 2)
                    {
                        // Levels 1 and 2 fire whenever the big guy's Y is above -50, spraying -7
                        // to 6 across and -7 to 6 down.
                        if (Level < 3)
                        {
                            if (BossRec2.Y > -50)
                            {
                                seed++;
                                BigGuy1Pattern[i].X = BossRec2.X + (BossRec2.Width / 2);
                                seed++;
                                BigGuy1Pattern[i].Y = BossRec2.Y + (BossRec2.Height / 2);
                                seed++;
                                BigGuyAngel[i] =  randomiser(-7, 7, seed);
                                seed++;
                                BigGuySpeed[i] = randomiser(-7, 7, seed);

                                // A zero vertical step is replaced by 1 to 3, so the bullet always
                                // changes height.
                                if (BigGuySpeed[i] == 0)
                                {
                                    BigGuySpeed[i] = randomiser(1, 4, seed);
                                }
                                seed++;
                            }
                        }

                        // BossSprite2 parks this big guy at Y = -600 when it is off, which fails
                        // this test, so an absent big guy fires nothing.
                        if (BossRec2.Y > -50)
                        {

                            if (Level == 3)
                            {
                                // Level 3 fires only once the big guy's health is 2000 or less and
                                // while its Y is below 90.
                                if (BossHealth2 <= 2000 && BossRec2.Y < 90)
                                {
                                seed++;
                                BigGuy1Pattern[i].X = BossRec2.X + (BossRec2.Width / 2);
                                seed++;
                                BigGuy1Pattern[i].Y = BossRec2.Y + (BossRec2.Height / 2);
                                seed++;

                                BigGuyAngel[i] = randomiser(-7, 7, seed);
                                seed++;
                                BigGuySpeed[i] = randomiser(-7, 7, seed);
                                if (BigGuySpeed[i] == 0)
                                {
                                    BigGuySpeed[i] = randomiser(1, 4, seed);
                                }
                                seed++;
                                }
                            }

                            // Level 4 fires straight down from one of two fixed points 130 pixels
                            // below the big guy's top, picked by BigGuyRandom: 18 or 138 pixels in
                            // from its left edge; sideways step -1 or 0, speed 5 to 7.
                            if (Level == 4 || BossSequence == 4)
                            {
                                seed++;

                                if (BigGuyRandom[i] < 500)
                                { 
                                BigGuy1Pattern[i].X = BossRec2.X + 18;
                                }

                                else
                                {
                                BigGuy1Pattern[i].X = BossRec2.X + 138;
                                }
                                seed++;
                                BigGuy1Pattern[i].Y = BossRec2.Y + 130 ;
                                seed++;


                                BigGuyAngel[i] = randomiser(-1, 1, seed);
                                seed++;
                                BigGuySpeed[i] = randomiser(5, 8, seed);
                                seed++;
                            }
                        }
                    }

                    else
                    {

                        // The second big guy follows the same rules using BossRec3 and
                        // BossHealth3.
                        if (Level < 3)
                        {
                        if (BossRec3.Y > -50)
                        {
                            seed++;
                            BigGuy1Pattern[i].X = BossRec3.X + (BossRec3.Width / 2);
                            seed++;
                            BigGuy1Pattern[i].Y = BossRec3.Y + (BossRec3.Height / 2);
                            seed++;
                            BigGuyAngel[i] = randomiser(-7, 7, seed);
                            seed++;
                            BigGuySpeed[i] = randomiser(-7, 7, seed);
                            if (BigGuySpeed[i] == 0)
                            {
                                BigGuySpeed[i] = randomiser(1, 4,seed);
                            }
                            seed++;
                        }

                        }

                        if (BossRec3.Y > -50)
                        {

                            if (Level == 3)
                            {
                                if (BossHealth3 <= 2000 && BossRec3.Y < 90)
                                {
                                    seed++;
                                    BigGuy1Pattern[i].X = BossRec3.X + (BossRec3.Width / 2);
                                    seed++;
                                    BigGuy1Pattern[i].Y = BossRec3.Y + (BossRec3.Height / 2);
                                    seed++;
                                    BigGuyAngel[i] = randomiser(-7, 7, seed);
                                    seed++;
                                    BigGuySpeed[i] = randomiser(-7, 7, seed);
                                    seed++;
                                    if (BigGuySpeed[i] == 0)
                                    {
                                        BigGuySpeed[i] = randomiser(1, 4, seed);
                                    }
                                }
                            }

                            if (Level == 4 || BossSequence == 4)
                            {
                                if (Level == 4 || BossSequence == 4)
                                {
                                    seed++;

                                    if (BigGuyRandom[i] < 500)
                                    {
                                        BigGuy1Pattern[i].X = BossRec3.X + 18;
                                    }

                                    else
                                    {
                                        BigGuy1Pattern[i].X = BossRec3.X + 138;
                                    }
                                    seed++;
                                    BigGuy1Pattern[i].Y = BossRec3.Y + 130;
                                    seed++;


                                    BigGuyAngel[i] = randomiser(-1, 1, seed);
                                    seed++;
                                    BigGuySpeed[i] = randomiser(5, 8, seed);
                                    seed++;
                                }
                            }
                        }
                    }

                }

                // Colour by level; levels 3 and above, which includes 6, all use green-yellow.
                if (Level == 1 || BossSequence == 1)
                {
                    RivalBatch.Draw(Bullet6, BigGuy1Pattern[i], Bullet4Source, Color.SkyBlue);
                }

                if (Level == 2 || BossSequence == 2)
                {
                    RivalBatch.Draw(Bullet6, BigGuy1Pattern[i], Bullet4Source, Color.Yellow);
                }

                if (Level >= 3 || BossSequence == 3)
                {
                    RivalBatch.Draw(Bullet6, BigGuy1Pattern[i], Bullet4Source, Color.GreenYellow);
                }

                RivalBatch.End();
                RivalBatch.Begin();


                if (Bullet4Tick > 100)
                {
                    Bullet4Source.X = Bullet4Source.X + 48;
                    Bullet4Tick = 0;
                }
                Bullet4Tick++;

                if (Bullet4Source.X >= 48 * 8)
                {
                    Bullet4Source.X = 0;
                }

                BigGuy1Pattern[i].X = BigGuy1Pattern[i].X + BigGuyAngel[i];
              BigGuy1Pattern[i].Y = BigGuy1Pattern[i].Y + BigGuySpeed[i];

                seed += 1234;
                i++;
            }

            while (i < BigGuyAmount);

            i = 0;
            #endregion


            #region Boss
            #region Seq 2
            i = 0;
            // Guards the do-while so a negative count skips the boss bullets entirely; 0 still
            // runs one bullet.
            if (Boss1PatternAmount >= 0)
            {
                do
                {


                    // Recycling needs BossRec.Y above -50; while the boss is parked higher, its
                    // bullets keep moving but are not re-fired.
                    if (BossRec.Y > -50)
                    {
                        // Each level has two blocks: the first fires from the boss's centre in the
                        // low-health phase, the second from its sides in the high-health phase.
                        // Where both set size and colour, the second block's values are kept, so
                        // level 1 bullets are always 20x20.
                        if ((Boss1Pattern[i].Y > 500 || Boss1Pattern[i].Y < -20 || Boss1Pattern[i].X > 640 || Boss1Pattern[i].X < 0))
                        {
                            seed++;
                            CarPass = true;
                            seed++;

                            if (Level == 1 || BossSequence == 1)
                            {
                                Boss1Pattern[i].Height = 15;
                                Boss1Pattern[i].Width = 15;

                                 Boss1PatternColor[i] = Color.SkyBlue;



                                 // At 3000 health or less level 1 fires from the centre in all
                                 // directions: sideways -5 to 4, speed -5 to 4 with 0 and 1 made 2
                                 // and -1 made -2, leaving speeds -5, -4, -3, -2, 2, 3 or 4.
                                 if (BossHealth <= 3000)
                                 {
                                     Boss1PatternColor[i] = Color.HotPink;

                                     Boss1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                     seed++;
                                     Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                     seed++;
                                     if (Level == 1 || BossSequence == 1)
                                     { BossAngel[i] = randomiser(-5, 5, seed); }


                                     if (Level == 2 || BossSequence == 2)
                                     { BossAngel[i] = randomiser(-5, 10, seed); }


                                     BossRivalSpeed[i] = randomiser(-5, 5, seed);
                                     if (BossRivalSpeed[i] == 0 || BossRivalSpeed[i] == 1)
                                     {
                                         BossRivalSpeed[i] = 2;
                                     }

                                     if (BossRivalSpeed[i] == -1)
                                     {
                                         BossRivalSpeed[i] = -2;
                                     }
                                 }
                            }

                            if (Level == 2 || BossSequence == 2)
                            {
                                Boss1Pattern[i].Height = 30;
                                Boss1Pattern[i].Width = 30;

                              
                                Boss1PatternColor[i] = Color.BlueViolet;

                                 // Level 2's low phase fires upward: randomiser(-3, -1) gives -3
                                 // or -2, so the adjustments below never apply.
                                 if (BossHealth <= 2000)
                                 {
                                     Boss1PatternColor[i] = Color.HotPink;

                                     Boss1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                     seed++;
                                     Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                     seed++;
                                     if (Level == 1 || BossSequence == 1)
                                     { BossAngel[i] = randomiser(-5, 5, seed); }


                                     if (Level == 2 || BossSequence == 2)
                                     { BossAngel[i] = randomiser(-4, 4, seed); }


                                     BossRivalSpeed[i] = randomiser(-3, -1, seed);
                                     if (BossRivalSpeed[i] == 0 || BossRivalSpeed[i] == 1)
                                     {
                                         BossRivalSpeed[i] = 2;
                                     }

                                     if (BossRivalSpeed[i] == -1)
                                     {
                                         BossRivalSpeed[i] = -2;
                                     }
                                 }
                            }

                            if (Level == 3 || BossSequence == 3)
                            {
                                Boss1Pattern[i].Height = 30;
                                Boss1Pattern[i].Width = 30;

                                Boss1PatternColor[i] = Color.BlueViolet;

                                // Level 3's low phase: randomiser(1, 3) gives 1 or 2 and 1 is made
                                // 2, so every bullet falls at 2.
                                if (BossHealth <= 3000)
                                {
                                    Boss1PatternColor[i] = Color.HotPink;

                                    Boss1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                    seed++;
                                    Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                    seed++;
                                    if (Level == 1 || BossSequence == 1)
                                    { BossAngel[i] = randomiser(-5, 5, seed); }


                                    if (Level == 2 || BossSequence == 2)
                                    { BossAngel[i] = randomiser(-4, 4, seed); }

                                    if (Level == 3 || BossSequence == 3)
                                    { BossAngel[i] = randomiser(-4, 4, seed); }


                                    BossRivalSpeed[i] = randomiser(1, 3, seed);
                                    if (BossRivalSpeed[i] == 0 || BossRivalSpeed[i] == 1)
                                    {
                                        BossRivalSpeed[i] = 2;
                                    }

                                    if (BossRivalSpeed[i] == -1)
                                    {
                                        BossRivalSpeed[i] = -2;
                                    }
                                }
                            }

                            if (Level == 4 || BossSequence == 4)
                            {
                                // Level 4 sets nothing here above 11000 health; at 3000 or less it
                                // sprays from the centre with speed 2 to 4.
                                if (BossHealth < 11000)
                                {
                                    Boss1Pattern[i].Height = 30;
                                    Boss1Pattern[i].Width = 30;

                                    Boss1PatternColor[i] = Color.BlueViolet;

                                    if (BossHealth <= 3000)
                                    {
                                        Boss1PatternColor[i] = Color.HotPink;

                                        Boss1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                        seed++;
                                        Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                        seed++;
                                        if (Level == 1 || BossSequence == 1)
                                        { BossAngel[i] = randomiser(-5, 5, seed); }


                                        if (Level == 2 || BossSequence == 2)
                                        { BossAngel[i] = randomiser(-4, 4, seed); }

                                        if (Level == 3 || BossSequence == 3)
                                        { BossAngel[i] = randomiser(-4, 4, seed); }

                                        if (Level == 4 || BossSequence == 4)
                                        { BossAngel[i] = randomiser(-4, 4, seed); }


                                        BossRivalSpeed[i] = randomiser(1, 5, seed);
                                        if (BossRivalSpeed[i] == 0 || BossRivalSpeed[i] == 1)
                                        {
                                            BossRivalSpeed[i] = 2;
                                        }

                                        if (BossRivalSpeed[i] == -1)
                                        {
                                            BossRivalSpeed[i] = -2;
                                        }
                                    }
                                }
                            }

                            if (Level == 6)
                            {
                                Boss1Pattern[i].Height = 30;
                                Boss1Pattern[i].Width = 30;

                                Boss1PatternColor[i] = Color.BlueViolet;

                                // Level 6 at 10000 health or less: sideways -3 to 4, speed -5 to 2
                                // with the adjustments, leaving -5, -4, -3, -2 or 2.
                                if (BossHealth <= 10000)
                                {
                                    Boss1PatternColor[i] = Color.HotPink;

                                    Boss1Pattern[i].X = BossRec.X + (BossRec.Width / 2);
                                    seed++;
                                    Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                    seed++;
                                    seed++;
                                    BossAngel[i] = randomiser(-3, 5, seed);
                                    BossRivalSpeed[i] = randomiser(-5, 3, seed);
                                    if (BossRivalSpeed[i] == 0 || BossRivalSpeed[i] == 1)
                                    {
                                        BossRivalSpeed[i] = 2;
                                    }

                                    if (BossRivalSpeed[i] == -1)
                                    {
                                        BossRivalSpeed[i] = -2;
                                    }
                                }
                            }

                              // High-health phases fire from the boss's edges: indices up to
                              // Boss1PatternAmount / 2 from the left side, the rest from the
                              // right.
                              if (Level == 1 || BossSequence == 1)
                              {
                                  Boss1Pattern[i].Height = 20;
                                Boss1Pattern[i].Width = 20;

                                    Boss1PatternColor[i] = Color.Pink;

                                    // Above 3000 health level 1 fires fast shots, speed 5 or 6,
                                    // sideways -2 to 1.
                                    if (BossHealth > 3000)
                                    {
                                        if (i <= Boss1PatternAmount / 2)
                                        {
                                            Boss1Pattern[i].X = BossRec.X;
                                        }
                                        else
                                        {
                                            Boss1Pattern[i].X = BossRec.X + BossRec.Width;
                                        }
                                        seed++;
                                        Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                        seed++;
                                        if (Level == 1 || BossSequence == 1)
                                        {
                                            BossAngel[i] = randomiser(-2, 2, seed);
                                            BossRivalSpeed[i] = randomiser(5, 7, seed);
                                        }

                                        if (Level == 2 || BossSequence == 2)
                                        {
                                            BossAngel[i] = randomiser(-5, 5, seed);
                                            BossRivalSpeed[i] = randomiser(3, 5, seed);
                                        }
                                    }
                            }

                              if (Level == 2 || BossSequence == 2)
                              {
                                Boss1Pattern[i].Height = 30;
                                Boss1Pattern[i].Width = 30;

                                   
                                    Boss1PatternColor[i] = Color.BlueViolet;

                                     // Level 2 above 2000 health: sideways -5 to 4, speed 2 to 4.
                                     if (BossHealth > 2000)
                                     {
                                         if (i <= Boss1PatternAmount / 2)
                                         {
                                             Boss1Pattern[i].X = BossRec.X;
                                         }
                                         else
                                         {
                                             Boss1Pattern[i].X = BossRec.X + BossRec.Width;
                                         }
                                         seed++;
                                         Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                         seed++;
                                         if (Level == 1 || BossSequence == 1)
                                         {
                                             BossAngel[i] = randomiser(-2, 2, seed);
                                             BossRivalSpeed[i] = randomiser(5, 7, seed);
                                         }

                                         if (Level == 2 || BossSequence == 2)
                                         {
                                             BossAngel[i] = randomiser(-5, 5, seed);
                                             BossRivalSpeed[i] = randomiser(2, 5, seed);
                                         }
                                     }
                            }

                              if (Level == 3 || BossSequence == 3)
                              {
                                Boss1Pattern[i].Height = 30;
                                Boss1Pattern[i].Width = 30;

                                    
                                    Boss1PatternColor[i] = Color.BlueViolet;

                                    if (BossHealth > 3000)
                                    {
                                        // Level 3 fires from 100 pixels inside each edge;
                                        // randomiser(1, 2) always returns 1, so every shot drifts
                                        // right by 1, at speed 3 to 6.
                                        if (i <= Boss1PatternAmount / 2)
                                        {
                                            Boss1Pattern[i].X = BossRec.X + 100;
                                        }
                                        else
                                        {
                                            Boss1Pattern[i].X = BossRec.X + BossRec.Width - 100;
                                        }
                                        seed++;
                                        Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                        seed++;
                                        if (Level == 1 || BossSequence == 1)
                                        {
                                            BossAngel[i] = randomiser(-2, 2, seed);
                                            BossRivalSpeed[i] = randomiser(5, 7, seed);
                                        }

                                        if (Level == 2 || BossSequence == 2)
                                        {
                                            BossAngel[i] = randomiser(-5, 5, seed);
                                            BossRivalSpeed[i] = randomiser(2, 5, seed);
                                        }
                                        if (Level == 3 || BossSequence == 3)
                                        {
                                            BossAngel[i] = randomiser(1, 2, seed);
                                            BossRivalSpeed[i] = randomiser(3, 7, seed);
                                        }

                                    }
                            }

                              if (Level == 4 || BossSequence == 4)
                              {
                                  // Level 4 fires from the sides only between 3000 and 10000
                                  // health, sideways -2 to 1 at speed 2 to 7; between 10000 and
                                  // 11000 the first block sets size and colour but nothing fires.
                                  if (BossHealth < 10000)
                                  {
                                       Boss1Pattern[i].Height = 30;
                                        Boss1Pattern[i].Width = 30;

                                        Boss1PatternColor[i] = Color.BlueViolet;

                                        if (BossHealth > 3000)
                                        {
                                            if (i <= Boss1PatternAmount / 2)
                                            {
                                                Boss1Pattern[i].X = BossRec.X + 100;
                                            }
                                            else
                                            {
                                                Boss1Pattern[i].X = BossRec.X + BossRec.Width - 100;
                                            }
                                            seed++;
                                            Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                            seed++;

                                            if (Level == 1 || BossSequence == 1)
                                            {
                                                BossAngel[i] = randomiser(-2, 2, seed);
                                                BossRivalSpeed[i] = randomiser(5, 7, seed);
                                            }

                                            if (Level == 2 || BossSequence == 2)
                                            {
                                                BossAngel[i] = randomiser(-5, 5, seed);
                                                BossRivalSpeed[i] = randomiser(2, 5, seed);
                                            }
                                            if (Level == 3 || BossSequence == 3)
                                            {
                                                BossAngel[i] = randomiser(1, 2, seed);
                                                BossRivalSpeed[i] = randomiser(3, 7, seed);
                                            }
                                            if (Level == 4 || BossSequence == 4)
                                            {
                                                BossAngel[i] = randomiser(-2, 2, seed);
                                                BossRivalSpeed[i] = randomiser(2, 8, seed);
                                            }
                                        }
                                  }
                              }

                              if (Level == 6)
                              {
                                Boss1Pattern[i].Height = 30;
                                Boss1Pattern[i].Width = 30;

                                Boss1PatternColor[i] = Color.BlueViolet;

                                // Level 6 above 10000 health fires from 100 pixels inside each
                                // edge, sideways -7 to 6 at speed 2 to 4.
                                if (BossHealth > 10000)
                                {
                                    if (i <= Boss1PatternAmount / 2)
                                    {
                                        Boss1Pattern[i].X = BossRec.X + 100;
                                    }
                                    else
                                    {
                                        Boss1Pattern[i].X = BossRec.X + BossRec.Width - 100;
                                    }
                                    seed++;
                                    Boss1Pattern[i].Y = BossRec.Y + (BossRec.Height / 2);
                                    seed++;

                                    if (Level == 6)
                                    {
                                        seed++;
                                        BossAngel[i] = randomiser(-7, 7, seed);
                                        seed++;
                                        BossRivalSpeed[i] = randomiser(2, 5, seed);

                                        if (BossRivalSpeed[i] == 0)
                                        {
                                            BossRivalSpeed[i] = randomiser(1, 4, seed);
                                        }
                                    }
                              }
                              

                        }


                        
                        }
                    }

                    // With the boss off, bullets shrink to zero size, so they are drawn invisibly
                    // but keep moving.
                    if (Boss1On == false)
                    {
                        Boss1Pattern[i].Height = 0;
                        Boss1Pattern[i].Width = 0;
                    }
                     RivalBatch.Draw(BulletPat1Texture, Boss1Pattern[i], Color.White);
                    Boss1Pattern[i].X = Boss1Pattern[i].X + BossAngel[i];
                    Boss1Pattern[i].Y = Boss1Pattern[i].Y + BossRivalSpeed[i];

                    RivalBatch.End();
                    RivalBatch.Begin();

                    seed += 1234;
                    i++;
                }

                while (i <= Boss1PatternAmount);
            }

            #endregion
            i = 0;
            #endregion





            // Closes the batch that the last End and Begin pair reopened.
            RivalBatch.End();

        }
        #endregion
        

        /// <summary>
        /// One-time layout called from Draw while LoadSetting is true: it parks most enemies and
        /// bullets at positions their own respawn tests reject, so each is placed properly on its
        /// first update, then sets the geisha bullet speeds and clears LoadSetting.
        /// </summary>
        public void setter()
        {

            // Both ninja speeds use the same seed and range, so they start equal, at 1 or 2.
            NinjaSpeed2 = randomiser(1, 3, seed);
            NinjaRec2.X = 2000;
            NinjaRec2.Y = 2000;

            NinjaSpeed = randomiser(1, 3, seed);
            NinjaRec.X = 900;
            NinjaRec.Y = 900;
            Geisha2Rec.X = 801;
            GeishaRec.X = 801;

            int i = 0;
            do
            {
                BirdSource[i] = new Rectangle(0, 0, 32, 32);
                BirdSource2[i] = new Rectangle(0, 0, 33, 53);
                i++;
            }
            while (i < BirdAmount);
            i = 0;
            do
            {
                HornetRec[i].Height = 40;
                HornetRec[i].Width = 50;
                // Hornets split into a left half at X = -99 and a right half at X = 600; the index
                // equal to HornetAmount / 2 matches neither test and keeps its X.
                if (i < HornetAmount / 2) { HornetRec[i].X = -99; }
                if (i > HornetAmount / 2) { HornetRec[i].X = 600; }
                i++;
            }
            while (i < HornetAmount);
            i = 0;

            do
            {
                // Hornet bullets start below the 500 line, so Draw re-fires them from their
                // hornets on its first pass.
                Pattern2Rec[i].Height = 25;
                Pattern2Rec[i].Width = 10;
                Pattern2Rec[i].Y = 900;
                Pattern2Rec[i].X = 300;
  
                i++;
            }

            while (i < Pattern2Amount);

           i = 0;

           do
           {
               // Bird bullets start at Y = 900, past the 500 line, so they are re-fired as soon as
               // bird bullets are active.
               Pattern3Rec[i].Height = 15;
               Pattern3Rec[i].Width =15;
               Pattern3Rec[i].Y = 900;
               Pattern3Rec[i].X = 300;

               i++;
           }
           while (i < Pattern3Amount);


           i = 0;
            do
            {
                // Y = 900 lies beyond Bird1's 700 limit, so in modes below 6 each bird respawns on
                // Bird1's first pass.
                BirdRec[i].Y = 900;
                i++;
            }
            while (i < BirdAmount);


            int j = 0;

            // Geisha bullets are parked off screen for indices 0 to SpriteCount inclusive, the
            // same range Draw uses.
            do
            {
                RivalY[j] = 620;
                RivalX[j] = 1000;
                Square[j] = randomiser(21, 25, seed);
                seed++;
                j++;
            }
            while (j <= SpriteCount);
            j = 0;


            j = 0;
            do
            {
                // Boss bullets wait at Y = 1000 until recycled, which needs the boss on screen.
                Boss1Pattern[j].X = 620;
                Boss1Pattern[j].Y = 1000;

                Ninja1Pattern[j].Height = 25;
                Ninja1Pattern[j].Width = 25;

                seed++;
                j++;
            }
            while (j < Boss1PatternAmount);
            j = 0;

            do
            {
                // Big-guy bullets are parked at (1000, 1000), outside the 640 limit, so they
                // recycle on the first pass.
                BigGuy1Pattern[j].X = 1000;
                BigGuy1Pattern[j].Y = 1000;

                seed++;
                j++;
            }
            while (j <= BigGuyAmount);


            

            RivalShootSet();
            CarPass = false;
            // Cleared last, so setter runs once until LoadSetting is set again.
            LoadSetting = false;
        }

        /// <summary>
        /// Fills RivalSpeed for indices 0 to SpriteCount inclusive with GameSpeed, bumping the seed
        /// once per entry.
        /// </summary>
        public void RivalShootSet()
        {
            int i = 0;

            do
            {

                seed++;
                RivalSpeed[i] = GameSpeed;

                if (RivalSpeed[i] == 0)
                {
                    RivalSpeed[i] = -GameSpeed;
                }


                i++;
            }

            while (i <= SpriteCount);
        }


        /// <summary>
        /// Sets CarColor to sky blue for indices 0 to SpriteCount - 1; Draw calls it on every pass.
        /// </summary>
        public void ColorSetter()
        {
            int i = 0;
            do
            {
                CarColor[i] = Color.SkyBlue;
                i++;
            }
            while (i < SpriteCount);
        }

        /// <summary>
        /// Builds a new System.Random seeded with p and returns its first Next(t, e), so the result
        /// lies between t and e - 1 and the same p with the same range always gives the same
        /// number. Callers therefore change seed between calls, and two calls sharing a seed give
        /// related values. Equal bounds return t, and e below t throws ArgumentOutOfRangeException.
        /// </summary>
        public int randomiser(int t, int e, int p)
        {
            Random generator = new Random(p);
            return generator.Next(t, e);
        }

        /// <summary>
        /// Fades the first warning banner in by raising every channel of WarningColor by 6, then
        /// draws it 400x200 at (120, 100), centred across a 640-wide screen. ShowWarning2 advances
        /// the same colour, so calling both in one frame steps the fade twice.
        /// </summary>
        public void ShowWarning(SpriteBatch RivalBatch, GameTime gameTime)
        {

            WarningColor.A = (byte)(WarningColor.A + 6);
            WarningColor.R = (byte)(WarningColor.R + 6);
            WarningColor.G = (byte)(WarningColor.G + 6);
            WarningColor.B = (byte)(WarningColor.B + 6);

            RivalBatch.Begin();
            RivalBatch.Draw(Warning, new Rectangle(120, 100, 400, 200),WarningColor);
            RivalBatch.End();

        }

        /// <summary>
        /// Same fade as ShowWarning, drawn with the second banner texture.
        /// </summary>
        public void ShowWarning2(SpriteBatch RivalBatch, GameTime gameTime)
        {
            WarningColor.A = (byte)(WarningColor.A + 6);
            WarningColor.R = (byte)(WarningColor.R + 6);
            WarningColor.G = (byte)(WarningColor.G + 6);
            WarningColor.B = (byte)(WarningColor.B + 6);

            RivalBatch.Begin();
            RivalBatch.Draw(Warning2Tex, new Rectangle(120, 100, 400, 200), WarningColor);
            RivalBatch.End();


        }



        /// <summary>
        /// Moves, respawns and draws the left building stream, using explosion and hit-colour slot
        /// 54.
        /// </summary>
        public void BuildingsMethod2(SpriteBatch RivalBatch, GameTime gameTime)
        {

            #region Explosion setting
            // Keeps the explosion centred on the building until it is hit; from then on the
            // explosion stays put.
            if (EnemyHit[54] != true)
            {
                GeishaRecExp[54].X = Buildings2Rec.X + (Buildings2Rec.Width / 2);
                GeishaRecExp[54].Y = Buildings2Rec.Y + (Buildings2Rec.Height / 2);
            }

            SetExplode(RivalBatch, 54, gameTime);
            #endregion

            #region Building movement
            // Level 2 scrolls buildings faster, 5.5 pixels per call against 3.5.
            if (Level == 2)
            {
                Buildings2Vec.Y = Buildings2Vec.Y + 5.5f;
            }

            else
            {
                Buildings2Vec.Y = Buildings2Vec.Y + 3.5f;
            }




            // Once the rectangle passes Y = 500 the building is either re-placed above the screen
            // with a new texture or, when the stream is off, parked at 1000 with full health; the
            // park keeps Y above 500, so the test keeps passing on later calls.
            if (Buildings2Rec.Y > 500)
            {
                if (buildingsOn2 == true)
                {


                    // Outside centre mode the X range is 65 to 99, near the left edge; centre mode
                    // widens it to 65 to 299. The new vertical position is 201 to 300 above the
                    // top.
                    if (BuildingsInCentre != true)
                    {
                        seed++;
                        Buildings2Rec.X = randomiser(65, 100, seed);
                        seed++;
                        Buildings2Vec.Y = randomiser(-300, -200, seed);
                    }

                    if (BuildingsInCentre == true)
                    {
                        seed++;
                        Buildings2Rec.X = randomiser(65, 300, seed);
                        seed++;
                        Buildings2Vec.Y = randomiser(-300, -200, seed);
                    }
                    seed++;
                    // 0 to 89, split into three equal bands that pick Buildings2, Buildings3 or
                    // Buildings1.
                    BuildingRandom = randomiser(0, 90, seed);
                }

                else
                {

                    Buildings2Rec.Y = 1000;
                    Buildings2Rec.X = 1000;
                    Buildings2Vec.Y = 1000;
                    Buildings2Vec.X = 1000;
                    BuildingsHealth2 = 100;

                }


            }
            #endregion

            RivalBatch.Begin();

            if (Section == 1)
            {
                if (BuildingRandom < 30)
                 {
                RivalBatch.Draw(Buildings2, Buildings2Rec, HitColor[54]);
                }
            
            if (BuildingRandom >= 30 && BuildingRandom < 60)
            {
                RivalBatch.Draw(Buildings3, Buildings2Rec, HitColor[54]);

            }

            if (BuildingRandom >= 60)
            {
                RivalBatch.Draw(Buildings1, Buildings2Rec, HitColor[54]);



            }
            }

            RivalBatch.End();




        }



        /// <summary>
        /// Right-hand building stream, slot 53: the same scheme as BuildingsMethod2 with X 480-519
        /// (330-539 in centre mode), a spawn height 101 to 200 above the top, and BuildingRandom2
        /// as its texture pick.
        /// </summary>
        public void BuildingsMethod(SpriteBatch RivalBatch, GameTime gameTime)
        {
            #region Explosion setting
            if (EnemyHit[53] != true)
            {
                GeishaRecExp[53].X = Buildings1Rec.X + (Buildings1Rec.Width / 2);
                GeishaRecExp[53].Y = Buildings1Rec.Y + (Buildings1Rec.Height / 2);
            }



            SetExplode(RivalBatch, 53, gameTime);
            #endregion
            #region Building movement
            if (Level == 2)
            {
                Buildings1Vec.Y = Buildings1Vec.Y + 5.5f;
            }

            else
            {
                Buildings1Vec.Y = Buildings1Vec.Y + 3.5f;
            }




            if (Buildings1Rec.Y > 500)
            {
                if (buildingsOn == true)
                {


                    if (BuildingsInCentre != true)
                    {
                        seed++;
                        Buildings1Rec.X = randomiser(480, 520, seed);
                        seed++;
                        Buildings1Vec.Y = randomiser(-200, -100, seed);
                    }

                    if (BuildingsInCentre == true)
                    {
                        seed++;
                        Buildings1Rec.X = randomiser(330, 540, seed);
                        seed++;
                        Buildings1Vec.Y = randomiser(-200, -100, seed);
                    }
                    seed++;
                    BuildingRandom2 = randomiser(0, 90, seed);
                }

                else
                {

                    Buildings1Rec.Y = 1000;
                    Buildings1Rec.X = 1000;
                    Buildings1Vec.Y = 1000;
                    Buildings1Vec.X = 1000;
                    BuildingsHealth = 100;
                }


            }
            #endregion

            RivalBatch.Begin();

            if (Section == 1)
            {
                if (BuildingRandom2 < 30)
                { 
                RivalBatch.Draw(Buildings2, Buildings1Rec, HitColor[53]);
                }

                if (BuildingRandom2 >= 30 && BuildingRandom2 < 60)
                {
                    RivalBatch.Draw(Buildings3, Buildings1Rec, HitColor[53]);

                }

                if (BuildingRandom2 >= 60)
                {
                    RivalBatch.Draw(Buildings1, Buildings1Rec, HitColor[53]);



                }
            }
            
            RivalBatch.End();

        }



        /// <summary>
        /// Moves the tank left 2 pixels per call, wrapping from the left edge back to X = 600, and
        /// draws it with its hit tint; slot 52's explosion follows the tank's top-left corner.
        /// </summary>
        public void Tank1(SpriteBatch RivalBatch, GameTime gameTime)
        {
            #region Explosion setting
            if (EnemyHit[52] != true)
            {
                GeishaRecExp[52].X = TankRec.X;
                GeishaRecExp[52].Y = TankRec.Y;

            }
            SetExplode(RivalBatch, 52, gameTime);
            #endregion

            TankRec.X = TankRec.X - 2;

            if (TankRec.X < 0)
            {
                TankRec.X = 600;
            }

            RivalBatch.Begin();


            RivalBatch.Draw(Tank, TankRec, HitColor[52]);

            RivalBatch.End();
            
        }


        /// <summary>
        /// Moves, respawns, animates and draws the first geisha (slot 1). It also advances
        /// GeishaSource and GeishaSource2, which Geisha2 draws with but does not advance, so
        /// Geisha2's animation depends on this method running.
        /// </summary>
        public void Geisha1(SpriteBatch RivalBatch, GameTime gameTime)
        {

            #region Explosion setting
            // The explosion box is square, twice the geisha's width, shifted up and left by half
            // the geisha: a 60x67 geisha at (200, 100) gets a 120x120 box at (170, 67).
            if (EnemyHit[1] != true)
            {
                GeishaRecExp[1].Height = GeishaRec.Width * 2;
                GeishaRecExp[1].Width = GeishaRec.Width * 2;
                GeishaRecExp[1].X = GeishaRec.X - (GeishaRec.Width / 2);
                GeishaRecExp[1].Y = GeishaRec.Y - (GeishaRec.Height / 2);
            }
            SetExplode(RivalBatch, 1, gameTime);
            #endregion

            #region Geisha movement
            // Rising modes 3 and 4 move up, all others down.
            if (GeishaMode == 3 || GeishaMode == 4)
            {
                GeishaRec.Y = GeishaRec.Y - GeishaSpeed;
            }
            else
            {
                GeishaRec.Y = GeishaRec.Y + GeishaSpeed;
            }

            // Mode 2 drifts right by 1 once its Y passes 20, until it passes X = 500 and respawns.
            if (GeishaMode == 2)
            {
                if (GeishaRec.Y > 20)
                {
                    GeishaRec.X = GeishaRec.X + 1;
                }
            }

           
                // GeishaSlowSpeed counts to 7 between decrements, so the speed falls by 1 every
                // seventh call once Y is above -100, never below 2.
                GeishaSlowSpeed++;

                if (GeishaSlowSpeed > 6)
                {
                    if (GeishaRec.Y > -100)
                    {
                        if (GeishaSpeed > 2)
                        {
                            GeishaSpeed--;
                        }
                    }
                    GeishaSlowSpeed = 0;
                }


            // Rising geishas that leave by the top re-enter from below the screen at X 60-199, Y
            // 480-549; X and Y share a seed, so they are tied to each other.
            if (GeishaMode == 3 || GeishaMode == 4)
            {
                if (GeishaRec.Y < -50)
                {
                    GeishaRec.X = randomiser(60, 200, seed);
                    GeishaRec.Y = randomiser(480, 550, seed);
                }
            }
            // Respawn when outside X 170 to 500 or past Y = 600.
            if ((GeishaRec.X > 500 || GeishaRec.Y > 600) || (GeishaRec.X < 170))
            {
                if (Geisha1On == true)
                {
                    // Rising modes restart from below: mode 3 with 1 health, mode 4 with 100.
                    if (GeishaMode == 3 || GeishaMode == 4)
                    {
                        GeishaRec.X = randomiser(60, 200, seed);
                        GeishaRec.Y = randomiser(480, 550, seed);

                        if (GeishaMode == 3)
                        {
                            Geisha1Health = 1;
                        }
                        if (GeishaMode == 4)
                        {
                            Geisha1Health = 100;
                        }

                    }

                    else
                    {
                        // Falling modes restart above the screen at X 60-309; mode 1 gets 100
                        // health and mode 5 gets 200, while mode 2 keeps its current health.
                        seed++;
                        GeishaRec.X = randomiser(60, 310, seed);
                        seed++;
                        if (Level < 4)
                        {
                            GeishaRec.Y = randomiser(-1000, -500, seed);
                        }
                        else
                        {
                            GeishaRec.Y = randomiser(-600, -300,seed);
                        }
                        seed++;
                        GeishaRec.Y = randomiser(-600, -300,seed);
                        GeishaAngel.X = randomiser(-2, 2, seed);
                        seed++;
                        GeishaAngel.Y = randomiser(2, 4, seed);
                        if (GeishaMode == 1)
                        {
                            Geisha1Health = 100;
                        }
                        if (GeishaMode == 5)
                        {
                            Geisha1Health = 200;
                        }

                    }
                }
                else
                {
                    // Parked at (1000, 1000), which passes the respawn test again on each call, so
                    // it stays parked while Geisha1On is false.
                    GeishaRec.X = 1000;
                    GeishaRec.Y = 1000;
                }


            }
            #endregion

            #region Geisha Anim

            // GeishaSource steps on every call and GeishaSource2 every sixth; both wrap after four
            // 64-pixel frames.
            GeishaSource.X = GeishaSource.X + 64;

            if (GeishaAnimTick > 5)
            {
                GeishaSource2.X = GeishaSource2.X + 64;
                GeishaAnimTick = 0;
            }
            if (GeishaSource2.X >= 4 * 64)
            {
                GeishaSource2.X = 0;
            }
            GeishaAnimTick++;


            if (GeishaSource.X >= 4 * 64)
            {
                GeishaSource.X = 0;
            }
            #endregion

            #region Geisha Drawing
            RivalBatch.Begin();

            // Texture by mode: GeishaTexture for 1, GeishaCrab2 for 2, GeishaCrab for 3 and 4
            // (GeishaWasp on level 6), Geisha5 for 5, each tinted with slot 1's hit colour.
            if (GeishaMode == 1)
            {
                RivalBatch.Draw(GeishaTexture, GeishaRec, GeishaSource, HitColor[1]);
            }

            if (GeishaMode == 2)
            {
                RivalBatch.Draw(GeishaCrab2, GeishaRec, GeishaSource2, HitColor[1]);
            }

            if (GeishaMode == 3 || GeishaMode == 4 )
            {
                if (Level == 6)
                {
                    RivalBatch.Draw(GeishaWasp, GeishaRec, GeishaSource2, HitColor[1]);
                }

                else
                {
                    RivalBatch.Draw(GeishaCrab, GeishaRec, GeishaSource2, HitColor[1]);
                }
            }

            if (GeishaMode == 5)
            {
                RivalBatch.Draw(Geisha5, GeishaRec, GeishaSource, HitColor[1]);
            }
            
            RivalBatch.End();

            #endregion
        }


        /// <summary>
        /// Animates, moves and draws the main boss (slot 58). While Boss1On is true the boss first
        /// descends 2 pixels per call until its Y passes -50, then bounces between level-specific
        /// limits; frame layout and drawn size change with level, health and, on level 4, TheTime.
        /// When off it is parked above the screen at a level-specific start.
        /// </summary>
        public void BossSprite(SpriteBatch RivalBatch, GameTime gameTime)
        {
            #region Explosion setting
            // The explosion box is a square twice the boss's width, moved left and up by half the
            // width: a 450-wide boss at (150, 40) gets a 900x900 box at (-75, -185).
            if (EnemyHit[58] != true)
            {
                GeishaRecExp[58].Height = BossRec.Width * 2;
                GeishaRecExp[58].Width = BossRec.Width * 2;
                GeishaRecExp[58].X = BossRec.X - (BossRec.Width / 2);
                GeishaRecExp[58].Y = BossRec.Y - (BossRec.Width / 2);
            }


            SetExplode(RivalBatch, 58, gameTime);
            #endregion

            if (Boss1On == true)
            {


                // Frame step when the tick passes BossAnimSpeed; the step is the frame height of
                // that level's sheet: 123 for levels 1 and 2 and late level 4, 255 for level 3 and
                // early level 4, 200 for level 6.
                if (BossAnimTick > BossAnimSpeed)
                {

                    if (Level < 3 || BossSequence == 2 || BossSequence == 1)
                    {
                        BossSource.Height = 123;
                        BossSource.Width = 450;
                        BossSource.Y = BossSource.Y + 123;
                        BossAnimTick = 0;
                    }

                    if (Level == 3 || BossSequence == 3)
                    {

                        BossSource.Height = 255;
                        BossSource.Width = 413;
                        BossSource.Y = BossSource.Y + 255;
                        BossAnimTick = 0;
                        BossSource.X = 0;
                    }

                    if (Level == 4 || BossSequence == 4)
                    {
                        if (TheTime < 6000)
                        {
                            BossSource.Height = 255;
                            BossSource.Width = 413;
                            BossSource.Y = BossSource.Y + 255;
                        }
                        else
                        {
                            BossSource.Height = 123;
                            BossSource.Width = 450;
                            BossSource.Y = BossSource.Y + 123;

                        }
                        BossAnimTick = 0;

                    }
                    
                    if (Level == 6)
                    {
                
                            Level6BossSource.Y = Level6BossSource.Y + 200;
                       
                        BossAnimTick = 0;

                    }
                }
                // Wraps each sheet after four frames: at 800, 492 or 1020.
                if (Level6BossSource.Y >= (200 * 4))
                {
                    Level6BossSource.Y = 0;
                }

                if (Level < 3 || BossSequence == 1 || BossSequence == 2)
                {
                    if (BossSource.Y >= (123 * 4))
                    {
                        BossSource.Y = 0;
                    }
                }

                if (Level == 3 || BossSequence == 3)
                {
                    if (BossSource.Y >= (255 * 4))
                    {
                        BossSource.Y = 0;
                    }
                }


                if (Level == 4 || BossSequence == 4)
                {
                    if (TheTime < 6000)
                    {
                        if (BossSource.Y >= (255 * 4))
                        {
                            BossSource.Y = 0;
                        }
                    }
                    else
                    {
                        if (BossSource.Y >= (123 * 4))
                        {
                            BossSource.Y = 0;
                        }
                    }
                }


                BossAnimTick++;

                // Fades the boss's restore tint in by 1 alpha per call.
                if (BossColor.A < 255)
                {
                    BossColor.A = (byte)(BossColor.A + 1);
                }

                if (boss1Tick > 0)
                {
                    // Level 2 retreat: at 2000 health or less the boss climbs 3 per step while its
                    // Y is between -549 and 1, reappears at Y = 570 once past -500, then climbs 1
                    // per step while between 266 and 579, showing its second frame column while
                    // its Y is above 400.
                    if (Level == 2 || BossSequence == 2)
                    {
                        if (BossRec.Y < 0)
                        {
                            BossSource.X = 0;
                        }
                        if (BossHealth <= 2000 && BossHealth > 0)
                        {
                            if (BossRec.Y > -550 && BossRec.Y <= 1)
                            {
                                BossRec.Y = BossRec.Y - 3;
                                BossSource.Y = 0;
                            }

                            if (BossRec.Y > 265 && BossRec.Y <580)
                            {
                                BossRec.Y = BossRec.Y - 1;
                            }
                            if (BossRec.Y > 400)
                            {
                                BossSource.X = 450;
                            }
                        }
                        if (BossHealth <= 2000 && BossRec.Y < -500 && BossHealth > 0)
                        {
                            BossRec.Y = 570;
                        }
                        // At zero health the boss sinks 1 per step, and the forced tick of 50
                        // makes the frame advance on the next call whenever BossAnimSpeed is below
                        // 50.
                        if (BossHealth <= 0)
                        {
                            BossRec.Y = BossRec.Y + 1;
                            BossAnimTick = 50;
                        }
                    }
                    // With its Y above -50 the boss bounces on every second call; otherwise it
                    // descends 2 per call.
                    if (BossRec.Y > -50)
                    {
                        // Each bounce axis uses two ifs rather than if/else: when the first flips
                        // the flag, the second runs in the same step and moves back, so the boss
                        // pauses for one step at a turn. For X = 71, speed 2, moving left: 69 is
                        // below 70, the flag flips, and the right move returns it to 71.
                        if (BossMoveTick > 1)
                        {
                            if (Level == 1 || BossSequence == 1)
                            {
                                // Level 1 above 2000 health: X 70 to 170, Y 40 to 60, first frame
                                // column; at 2000 or less it uses the second column and sweeps X
                                // from -400 to 640 within Y 50 to 60.
                                if (BossHealth > 2000)
                                {
                                    BossSource.X = 0;
                                    if (BounceLeft == true)
                                    {
                                        BossRec.X = BossRec.X - BossBounceSpeed;
                                        if (BossRec.X < 70)
                                        {
                                            BounceLeft = false;
                                        }
                                    }

                                    if (BounceLeft == false)
                                    {
                                        BossRec.X = BossRec.X + BossBounceSpeed;
                                        if (BossRec.X > 170)
                                        {
                                            BounceLeft = true;
                                        }
                                    }

                                    if (BounceUp == true)
                                    {
                                        BossRec.Y = BossRec.Y - BossBounceSpeed;
                                        if (BossRec.Y < 40)
                                        {
                                            BounceUp = false;
                                        }
                                    }

                                    if (BounceUp == false)
                                    {
                                        BossRec.Y = BossRec.Y + BossBounceSpeed;
                                        if (BossRec.Y > 60)
                                        {
                                            BounceUp = true;
                                        }
                                    }
                                }
                                if (BossHealth <= 2000)
                                {
                                    BossSource.X = 450;

                                    if (BounceLeft == true)
                                    {
                                        BossRec.X = BossRec.X - BossBounceSpeed;
                                        if (BossRec.X < -400)
                                        {
                                            BounceLeft = false;
                                        }
                                    }

                                    if (BounceLeft == false)
                                    {
                                        BossRec.X = BossRec.X + BossBounceSpeed;
                                        if (BossRec.X > 640)
                                        {
                                            BounceLeft = true;
                                        }
                                    }

                                    if (BounceUp == true)
                                    {
                                        BossRec.Y = BossRec.Y - BossBounceSpeed;
                                        if (BossRec.Y < 50)
                                        {
                                            BounceUp = false;
                                        }
                                    }

                                    if (BounceUp == false)
                                    {
                                        BossRec.Y = BossRec.Y + BossBounceSpeed;
                                        if (BossRec.Y > 60)
                                        {
                                            BounceUp = true;
                                        }
                                    }

                                }
                            }

                            if (Level == 2 || BossSequence == 2)
                            {

                                // Level 2 above 2000 health: X 0 to 170 and Y -30 to -10, partly
                                // above the screen; between 0 and 2000 only X moves, 30 to 90,
                                // while the retreat code above moves Y.
                                if (BossHealth > 2000)
                                {
                                    if (BounceLeft == true)
                                    {
                                        BossRec.X = BossRec.X - BossBounceSpeed;
                                        if (BossRec.X < 0)
                                        {
                                            BounceLeft = false;
                                        }
                                    }

                                    if (BounceLeft == false)
                                    {
                                        BossRec.X = BossRec.X + BossBounceSpeed;
                                        if (BossRec.X > 170)
                                        {
                                            BounceLeft = true;
                                        }
                                    }

                                    if (BounceUp == true)
                                    {
                                        BossRec.Y = BossRec.Y - BossBounceSpeed;
                                        if (BossRec.Y < -30)
                                        {
                                            BounceUp = false;
                                        }
                                    }

                                    if (BounceUp == false)
                                    {
                                        BossRec.Y = BossRec.Y + BossBounceSpeed;
                                        if (BossRec.Y > -10)
                                        {
                                            BounceUp = true;
                                        }
                                    }
                                }

                                else if (BossHealth > 0)
                                {
                                    if (BounceLeft == true)
                                    {
                                        BossRec.X = BossRec.X - BossBounceSpeed;
                                        if (BossRec.X < 30)
                                        {
                                            BounceLeft = false;
                                        }
                                    }

                                    if (BounceLeft == false)
                                    {
                                        BossRec.X = BossRec.X + BossBounceSpeed;
                                        if (BossRec.X > 90)
                                        {
                                            BounceLeft = true;
                                        }
                                    }
                                }
                            }

                            // Level 3: X 0 to 170, Y -50 to -30, first frame column.
                            if (Level == 3 || BossSequence == 3)
                            {
                                BossSource.X = 0;

                                if (BounceLeft == true)
                                {
                                    BossRec.X = BossRec.X - BossBounceSpeed;
                                    if (BossRec.X < 0)
                                    {
                                        BounceLeft = false;
                                    }
                                }

                                if (BounceLeft == false)
                                {
                                    BossRec.X = BossRec.X + BossBounceSpeed;
                                    if (BossRec.X > 170)
                                    {
                                        BounceLeft = true;
                                    }
                                }

                                if (BounceUp == true)
                                {
                                    BossRec.Y = BossRec.Y - BossBounceSpeed;
                                    if (BossRec.Y < -50)
                                    {
                                        BounceUp = false;
                                    }
                                }

                                if (BounceUp == false)
                                {
                                    BossRec.Y = BossRec.Y + BossBounceSpeed;
                                    if (BossRec.Y > -30)
                                    {
                                        BounceUp = true;
                                    }
                                }
                            }


                            // Level 4 uses the first frame column before TheTime 6000 and
                            // afterwards the second once health is 5000 or less; bounce X 0 to
                            // 170, Y 1 to 30.
                            if (Level == 4 || BossSequence == 4)
                            {
                                if (TheTime < 6000)
                                {
                                    BossSource.X = 0;
                                }
                                else
                                {

                                    if (BossHealth > 5000)
                                    {
                                        BossSource.X = 0;
                                    }
                                    else
                                    {
                                        BossSource.X = 450;
                                    }
                                }

                                if (BounceLeft == true)
                                {
                                    BossRec.X = BossRec.X - BossBounceSpeed;
                                    if (BossRec.X < 0)
                                    {
                                        BounceLeft = false;
                                    }
                                }

                                if (BounceLeft == false)
                                {
                                    BossRec.X = BossRec.X + BossBounceSpeed;
                                    if (BossRec.X > 170)
                                    {
                                        BounceLeft = true;
                                    }
                                }

                                if (BounceUp == true)
                                {
                                    BossRec.Y = BossRec.Y - BossBounceSpeed;
                                    if (BossRec.Y < 1)
                                    {
                                        BounceUp = false;
                                    }
                                }

                                if (BounceUp == false)
                                {
                                    BossRec.Y = BossRec.Y + BossBounceSpeed;
                                    if (BossRec.Y > 30)
                                    {
                                        BounceUp = true;
                                    }
                                }
                            }



                            // Level 6 hovers in a small box, X 230 to 240 and Y 20 to 30, above
                            // 10000 health, then roams X 60 to 360 and Y 0 to 260.
                            if (Level == 6)
                            {
                                BossSource.X = 0;



                                if (BossHealth > 10000)
                                {
                                    if (BounceLeft == true)
                                    {
                                        BossRec.X = BossRec.X - BossBounceSpeed;
                                        if (BossRec.X < 230)
                                        {
                                            BounceLeft = false;
                                        }
                                    }

                                    if (BounceLeft == false)
                                    {
                                        BossRec.X = BossRec.X + BossBounceSpeed;
                                        if (BossRec.X > 240)
                                        {
                                            BounceLeft = true;
                                        }
                                    }

                                    if (BounceUp == true)
                                    {
                                        BossRec.Y = BossRec.Y - BossBounceSpeed;
                                        if (BossRec.Y < 20)
                                        {
                                            BounceUp = false;
                                        }
                                    }

                                    if (BounceUp == false)
                                    {
                                        BossRec.Y = BossRec.Y + BossBounceSpeed;
                                        if (BossRec.Y > 30)
                                        {
                                            BounceUp = true;
                                        }
                                    }

                                }

                                else
                                {
                                    if (BounceLeft == true)
                                    {
                                        BossRec.X = BossRec.X - BossBounceSpeed;
                                        if (BossRec.X < 60)
                                        {
                                            BounceLeft = false;
                                        }
                                    }

                                    if (BounceLeft == false)
                                    {
                                        BossRec.X = BossRec.X + BossBounceSpeed;
                                        if (BossRec.X > 360)
                                        {
                                            BounceLeft = true;
                                        }
                                    }

                                    if (BounceUp == true)
                                    {
                                        BossRec.Y = BossRec.Y - BossBounceSpeed;
                                        if (BossRec.Y < 0)
                                        {
                                            BounceUp = false;
                                        }
                                    }

                                    if (BounceUp == false)
                                    {
                                        BossRec.Y = BossRec.Y + BossBounceSpeed;
                                        if (BossRec.Y > 260)
                                        {
                                            BounceUp = true;
                                        }
                                    }
                                }

                            }

                            BossMoveTick = 0;
                        }
                    }
                    else
                    {
                        BossRec.Y = BossRec.Y + 2;
                        // On level 6 the big body descends with the boss, so both arrive together.
                        if (Level == 6)
                        {
                            BigBossRec.Y = BigBossRec.Y + 2;
                        }
                    }

                    boss1Tick = 0;
                }

                BossMoveTick++;
                boss1Tick++;

                #region Boss Drawing
                // NonPremultiplied blending treats the tint as straight alpha, so BossColor's
                // fade-in alpha shows directly.
                RivalBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
                if (Level == 1 || BossSequence == 1)
                {
                    RivalBatch.Draw(Level1Boss, BossRec, BossSource, HitColor[58]);
                    // Size and hit offset are set after the draw, so they take effect on the next
                    // call and on the bullet spawns in Draw.
                    BossRec.Width = 450;
                    BossRec.Height = 123;
                    BossHitOffset = 110;
                }

                if (Level == 2 || BossSequence == 2)
                {
                    RivalBatch.Draw(Level2Boss, BossRec, BossSource, HitColor[58]);
                    BossRec.Width = 600;
                    BossRec.Height = 200;
                    BossHitOffset = 165;
                }

                if (Level == 3 || BossSequence == 3)
                {
                    RivalBatch.Draw(Level3Boss, BossRec, BossSource, HitColor[58]);
                    BossRec.Width = 450;
                    BossRec.Height = 278;
                    BossHitOffset = 250;
                }

                if (Level == 4 || BossSequence == 4)
                {
                    if (TheTime < 6000)
                    {
                        RivalBatch.Draw(Level4Boss2, BossRec, BossSource, HitColor[58]);
                    }
                    else
                    {
                        RivalBatch.Draw(Level4Boss, BossRec, BossSource, HitColor[58]);
                    }
                    BossRec.Width = 413;
                    BossRec.Height = 255;
                    BossHitOffset = 220;
                }

                if (Level == 6)
                {


                    RivalBatch.Draw(Level6Boss, BossRec, Level6BossSource, HitColor[58]);

                    // Level 6 grows from 180x160 to 220x190, and its hit offset from 140 to 160,
                    // once health is 10000 or less.
                    if (BossHealth > 10000)
                    {
                        BossRec.Width = 180;
                        BossRec.Height = 160;
                    }
                    else
                    {
                        BossRec.Width = 220;
                        BossRec.Height = 190;
                    }

                    if (BossHealth > 10000)
                    {
                        BossHitOffset = 140;
                    }

                    else
                    {
                        BossHitOffset = 160;
                    }
                   
                }
                            RivalBatch.End();
                #endregion
            }
            else
            {
                // Parked positions: level 3 starts 1300 above the top, so its entrance at 2 per
                // call takes about 625 calls to pass -50; the others start at -600, about 275
                // calls; level 6 is placed at X = 235.
                if (Level == 3 || BossSequence == 3)
                {
                    BossRec.Y = -1300;
                    BossRec.X = 150;
                }

                 else if (Level == 6)
                 {
                    BossRec.Y = -600;
                    BossRec.X = 235;
                 }
                else
                {
                    BossRec.Y = -600;
                    BossRec.X = 150;
                }
            }
        }

        /// <summary>
        /// Moves and draws the first big guy (slot 59) while Boss2On is true: it descends 2 per
        /// call until its Y passes 40, then patrols a level-specific box; when off it is parked at
        /// (100, -600).
        /// </summary>
        public void BossSprite2(SpriteBatch RivalBatch, GameTime gameTime)
        {
            #region Explosion setting
            if (EnemyHit[59] != true)
            {
                GeishaRecExp[59].Height = BossRec2.Width * 2;
                GeishaRecExp[59].Width = BossRec2.Width * 2;
                GeishaRecExp[59].X = BossRec2.X - (BossRec2.Width / 2);
                GeishaRecExp[59].Y = BossRec2.Y - (BossRec2.Height / 2);
            }


            SetExplode(RivalBatch, 59, gameTime);
            #endregion


            if (Boss2On == true)
            {


                if (BossColor2.A < 255)
                {
                    BossColor2.A = (byte)(BossColor2.A + 1);
                }

                // boss2Tick works like boss1Tick: it is 1 on every call after the first, so this
                // block runs on each call.
                if (boss2Tick > 0)
                {
                    if (BossRec2.Y > 40)
                    {
                        // Only levels 1 and 2 are throttled, moving 2 pixels every third call
                        // within X 60-140, Y 70-80; levels 3 and 4 below move on every call.
                        if (BossMoveTick2 > 2)
                        {
                            if (Level < 3)
                            {
                                if (BounceLeft2 == true)
                                {
                                    BossRec2.X = BossRec2.X - 2;
                                    if (BossRec2.X < 60)
                                    {
                                        BounceLeft2 = false;
                                    }
                                }

                                if (BounceLeft2 == false)
                                {
                                    BossRec2.X = BossRec2.X + 2;
                                    if (BossRec2.X > 140)
                                    {
                                        BounceLeft2 = true;
                                    }
                                }

                                if (BounceUp2 == true)
                                {
                                    BossRec2.Y = BossRec2.Y - 2;
                                    if (BossRec2.Y < 70)
                                    {
                                        BounceUp2 = false;
                                    }
                                }

                                if (BounceUp2 == false)
                                {
                                    BossRec2.Y = BossRec2.Y + 2;
                                    if (BossRec2.Y > 80)
                                    {
                                        BounceUp2 = true;
                                    }
                                }

                                BossMoveTick2 = 0;
                            }
                        }

                        // Level 3 at 2000 health or more sweeps X 60-154 and Y 41-270 at 2 per
                        // call; below that it slows to 1 per call in the smaller X 60-140, Y 70-80
                        // box.
                        if (Level == 3)
                        {
                            if (BossHealth2 >= 2000)
                            {
                                if (BounceLeft2 == true)
                                {
                                    BossRec2.X = BossRec2.X - 2;
                                    if (BossRec2.X < 60)
                                    {
                                        BounceLeft2 = false;
                                    }
                                }

                                if (BounceLeft2 == false)
                                {
                                    BossRec2.X = BossRec2.X + 2;
                                    if (BossRec2.X > 154)
                                    {
                                        BounceLeft2 = true;
                                    }
                                }

                                if (BounceUp2 == true)
                                {
                                    BossRec2.Y = BossRec2.Y - 2;
                                    if (BossRec2.Y <= 41)
                                    {
                                        BounceUp2 = false;
                                    }
                                }

                                if (BounceUp2 == false)
                                {
                                    BossRec2.Y = BossRec2.Y + 2;
                                    if (BossRec2.Y > 270)
                                    {
                                        BounceUp2 = true;
                                    }
                                }

                                BossMoveTick2 = 0;
                            }

                            else
                            {
                            if (BounceLeft2 == true)
                            {
                                BossRec2.X = BossRec2.X - 1;
                                if (BossRec2.X < 60)
                                {
                                    BounceLeft2 = false;
                                }
                            }

                            if (BounceLeft2 == false)
                            {
                                BossRec2.X = BossRec2.X + 1;
                                if (BossRec2.X > 140)
                                {
                                    BounceLeft2 = true;
                                }
                            }

                            if (BounceUp2 == true)
                            {
                                BossRec2.Y = BossRec2.Y - 1;
                                if (BossRec2.Y < 70)
                                {
                                    BounceUp2 = false;
                                }
                            }

                            if (BounceUp2 == false)
                            {
                                BossRec2.Y = BossRec2.Y + 1;
                                if (BossRec2.Y > 80)
                                {
                                    BounceUp2 = true;
                                }
                            }

                            BossMoveTick2 = 0;
                        }
                        }

                        // Level 4 sways between X 80 and 120 and sinks 1 pixel per call, with no
                        // lower turn here.
                        if (Level == 4)
                        {
                            if (BounceLeft2 == true)
                            {
                                BossRec2.X = BossRec2.X - 1;
                                if (BossRec2.X < 80)
                                {
                                    BounceLeft2 = false;
                                }
                            }

                            if (BounceLeft2 == false)
                            {
                                BossRec2.X = BossRec2.X + 1;
                                if (BossRec2.X > 120)
                                {
                                    BounceLeft2 = true;
                                }
                            }

    
                                BossRec2.Y = BossRec2.Y + 1;
                      

                            BossMoveTick2 = 0;
                        
                        }

                      
                    }

                    else
                    {
                        BossRec2.Y = BossRec2.Y + 2;
                    }

                    boss2Tick = 0;
                }

                BossMoveTick2++;
                boss2Tick++;

                #region Draw Big Guy

                RivalBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

                // On level 1 this block advances BossSource2 through six 104-wide frames but
                // issues no draw.
                if (Level == 1)
                {
                    BossRec3.Height = 213;
                    BossRec3.Width = 150;
                    BossSource2.Height = 146;
                    BossSource2.Width = 104;

                    if (BossAnimTick2 > 5)
                    {
                        BossSource2.X = BossSource2.X + 104;
                        BossAnimTick2 = 0;
                    }
                    BossAnimTick2++;

                    if (BossSource2.X > 5 * 104)
                    {
                        BossSource2.X = 0;
                    }


                }


                // Levels 2 to 4 cycle three 166-wide frames every sixth call.
                if (Level == 2)
                {
                    BossRec2.Height = 145;
                    BossRec2.Width = 180;

                    BossSource2.Height = 145;
                    BossSource2.Width = 166;

                    if (BossAnimTick2 > 5)
                    {
                        BossSource2.X = BossSource2.X + 166;
                        BossAnimTick2 = 0;
                    }
                    BossAnimTick2++;

                    if (BossSource2.X >= 3 * 166)
                    {
                        BossSource2.X = 0;
                    }

                    RivalBatch.Draw(BigGuy2, BossRec2, BossSource2, HitColor[59]);

                }
                if (Level == 3)
                {
                    // Level 3 picks the sheet row by health (Y 145 while 2000 or more, else 0) and
                    // pulses the size while healthy, so an intpulse of 22 gives 163x147.
                    if (BossHealth2 >= 2000)
                    {
                        BossSource2.Y = 145;
                    }
                    else
                    {
                        BossSource2.Y = 0;
                    }

                    if (BossHealth2 >= 2000)
                    {
                        BossRec2.Height = 125 + intpulse;
                        BossRec2.Width = 141 + intpulse;
                    }
                    else
                    {
                        BossRec2.Height = 150;
                        BossRec2.Width = 190;
                    }

                    BossSource2.Height = 145;
                    BossSource2.Width = 166;

                    if (BossAnimTick2 > 5)
                    {
                        BossSource2.X = BossSource2.X + 166;
                        BossAnimTick2 = 0;
                    }
                    BossAnimTick2++;

                    if (BossSource2.X >= 3 * 166)
                    {
                        BossSource2.X = 0;
                    }

                    RivalBatch.Draw(BigGuy3, BossRec2, BossSource2, HitColor[59]);
                   
                }

                if (Level == 4)
                {
                    BossRec2.Height = 200;
                    BossRec2.Width = 240;

                    BossSource2.Height = 145;
                    BossSource2.Width = 166;

                    if (BossAnimTick2 > 5)
                    {
                        BossSource2.X = BossSource2.X + 166;
                        BossAnimTick2 = 0;
                    }
                    BossAnimTick2++;

                    if (BossSource2.X >= 3 * 166)
                    {
                        BossSource2.X = 0;
                    }

                    RivalBatch.Draw(BigGuy5, BossRec2, BossSource2, HitColor[59]);
                }
                #endregion

                RivalBatch.End();
            }
            else
            {
                BossRec2.Y = -600;
                BossRec2.X = 100;
            }

        }


        /// <summary>
        /// Draws the level 6 boss's large body, then bounces it within X 40-60 and Y -10 to 0 on
        /// every third call while BossRec.Y is above -50; its frame advances every fourth call
        /// wherever the boss is. Drawing comes before the move, so the sprite shows the previous
        /// position.
        /// </summary>
        public void BigBossBody(SpriteBatch RivalBatch, GameTime gameTime)
        {


            RivalBatch.Begin();
            RivalBatch.Draw(BigBoss, BigBossRec, BigBossSource, Color.White);
            RivalBatch.End();


            if (BossRec.Y > -50)
            {
                if (BBticker > 2)
                {
                    if (BossBounceLeft == true)
                    {
                        BigBossRec.X = BigBossRec.X - BossBounceSpeed;
                        if (BigBossRec.X < 40)
                        {
                            BossBounceLeft = false;
                        }
                    }

                    if (BossBounceLeft == false)
                    {
                        BigBossRec.X = BigBossRec.X + BossBounceSpeed;
                        if (BigBossRec.X > 60)
                        {
                            BossBounceLeft = true;
                        }
                    }

                    if (BossBounceUp == true)
                    {
                        BigBossRec.Y = BigBossRec.Y - BossBounceSpeed;
                        if (BigBossRec.Y < -10)
                        {
                            BossBounceUp = false;
                        }
                    }

                    if (BossBounceUp == false)
                    {
                        BigBossRec.Y = BigBossRec.Y + BossBounceSpeed;
                        if (BigBossRec.Y > 0)
                        {
                            BossBounceUp = true;
                        }
                    }
                    // When Boss1On is false the vertical flag is reset to downward after each
                    // step.
                    if (Boss1On == false)
                    {
                        BossBounceUp = false;
                    }

                    BBticker = 0;
                }
            }

                BBticker++;
                if (BigBossAnimTick > 3)
                {
                    BigBossAnimTick = 0;
                    BigBossSource.X = BigBossSource.X + 500;
                }

                BigBossAnimTick++;
                if (BigBossSource.X >= (4 * 500))
                {
                    BigBossSource.X = 0;
                }
        }

        /// <summary>
        /// Second big guy (slot 60), following BossSprite2 on the right side: levels 1 and 2 patrol
        /// X 300-370, level 3 X 320-390 while healthy, level 4 X 330-370 while sinking; when off it
        /// is parked at (350, -600).
        /// </summary>
        public void BossSprite3(SpriteBatch RivalBatch, GameTime gameTime)
        {
            #region Explosion setting
            if (EnemyHit[60] != true)
            {
                GeishaRecExp[60].Height = BossRec3.Width * 2;
                GeishaRecExp[60].Width = BossRec3.Width * 2;
                GeishaRecExp[60].X = BossRec3.X - (BossRec3.Width / 2);
                GeishaRecExp[60].Y = BossRec3.Y - (BossRec3.Height / 2);
            }


            SetExplode(RivalBatch, 60, gameTime);
            #endregion

            if (Boss3On == true)
            {


                if (BossColor3.A < 255)
                {
                    BossColor3.A = (byte)(BossColor3.A + 1);
                }

                if (boss3Tick > 0)
                {
                    if (BossRec3.Y > 40)
                    {
                        if (BossMoveTick3 > 2)
                        {
                            if (Level < 3)
                            {
                                if (BounceLeft3 == true)
                                {
                                    BossRec3.X = BossRec3.X - 2;
                                    if (BossRec3.X < 300)
                                    {
                                        BounceLeft3 = false;
                                    }
                                }

                                if (BounceLeft3 == false)
                                {
                                    BossRec3.X = BossRec3.X + 2;
                                    if (BossRec3.X > 370)
                                    {
                                        BounceLeft3 = true;
                                    }
                                }

                                if (BounceUp3 == true)
                                {
                                    BossRec3.Y = BossRec3.Y - 2;
                                    if (BossRec3.Y < 70)
                                    {
                                        BounceUp3 = false;
                                    }
                                }

                                if (BounceUp3 == false)
                                {
                                    BossRec3.Y = BossRec3.Y + 2;
                                    if (BossRec3.Y > 80)
                                    {
                                        BounceUp3 = true;
                                    }
                                }

                                BossMoveTick3 = 0;
                            }
                        }

                        if (Level == 3)
                        {
                            if (BossHealth3 >= 2000)
                            {
                                if (BounceLeft3 == true)
                                 {
                                     BossRec3.X = BossRec3.X - 2;
                                     if (BossRec3.X < 320)
                                     {
                                         BounceLeft3 = false;
                                     }
                                }

                                if (BounceLeft3 == false)
                                {
                                    BossRec3.X = BossRec3.X + 2;
                                    if (BossRec3.X > 390)
                                    {
                                        BounceLeft3 = true;
                                    }
                                }

                                if (BounceUp3 == true)
                                {
                                    BossRec3.Y = BossRec3.Y - 2;
                                    if (BossRec3.Y < 60)
                                    {
                                        BounceUp3 = false;
                                    }
                                }

                                if (BounceUp3 == false)
                                {
                                    BossRec3.Y = BossRec3.Y + 2;
                                    if (BossRec3.Y > 270)
                                    {
                                        BounceUp3 = true;
                                    }
                                }
                                BossMoveTick3 = 0;
                            }

                            else
                            {
                                if (BounceLeft3 == true)
                                {
                                    BossRec3.X = BossRec3.X - 1;
                                    if (BossRec3.X < 300)
                                    {
                                        BounceLeft3 = false;
                                    }
                                }

                                if (BounceLeft3 == false)
                                {
                                    BossRec3.X = BossRec3.X + 1;
                                    if (BossRec3.X > 370)
                                    {
                                        BounceLeft3 = true;
                                    }
                                }

                                if (BounceUp3 == true)
                                {
                                    BossRec3.Y = BossRec3.Y - 1;
                                    if (BossRec3.Y < 70)
                                    {
                                        BounceUp3 = false;
                                    }
                                }

                                if (BounceUp3 == false)
                                {
                                    BossRec3.Y = BossRec3.Y + 1;
                                    if (BossRec3.Y > 80)
                                    {
                                        BounceUp3 = true;
                                    }
                                }
                                BossMoveTick3 = 0;
                            }
                           
                        }

                        if (Level == 4)
                        {

                            // The rightward check comes first here, the reverse of the other
                            // bounces; a turn still costs one paused step.
                            if (BounceLeft3 == false)
                            {
                                BossRec3.X = BossRec3.X + 1;
                                if (BossRec3.X > 370)
                                {
                                    BounceLeft3 = true;
                                }
                            }
                            if (BounceLeft3 == true)
                            {
                                BossRec3.X = BossRec3.X - 1;
                                if (BossRec3.X < 330)
                                {
                                    BounceLeft3 = false;
                                }
                            }


                            BossRec3.Y = BossRec3.Y + 1;


                            BossMoveTick3 = 0;

                        }


                    }

                    else
                    {
                        BossRec3.Y = BossRec3.Y + 2;
                    }

                    boss3Tick = 0;
                }

                BossMoveTick3++;
                boss3Tick++;

                #region Draw Second Big Guy

                RivalBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);

                // Level 1 again only advances the frame; no draw is issued.
                if (Level == 1)
                {
                    BossRec3.Height = 213;
                    BossRec3.Width = 150;
                    BossSource3.Height = 146;
                    BossSource3.Width = 104;

                    if (BossAnimTick3 > 5)
                    {
                        BossSource3.X = BossSource3.X + 104;
                        BossAnimTick3 = 0;
                    }
                    BossAnimTick3++;

                    if (BossSource3.X > 5 * 104)
                    {
                        BossSource3.X = 0;
                    }


                }


                if (Level == 2)
                {
                    BossRec3.Height = 150;
                    BossRec3.Width = 166;

                    BossSource3.Height = 145;
                    BossSource3.Width = 166;

                    if (BossAnimTick3 > 5)
                    {
                        BossSource3.X = BossSource3.X + 166;
                        BossAnimTick3 = 0;
                    }
                    BossAnimTick3++;

                    if (BossSource3.X >= 3 * 166)
                    {
                        BossSource3.X = 0;
                    }

                    RivalBatch.Draw(BigGuy2, BossRec3, BossSource3, HitColor[60]);
                }

                if (Level == 3)
                {
                    if (BossHealth3 >= 2000)
                    {
                        BossSource3.Y = 145;
                    }
                    else
                    {
                        BossSource3.Y = 0;
                    }

                    if (BossHealth3 >= 2000)
                    {
                        BossRec3.Height = 125 + intpulse;
                        BossRec3.Width = 141 + intpulse;
                    }
                    else
                    {
                        BossRec3.Height = 150;
                        BossRec3.Width = 190;
                    }

                    BossSource3.Height = 145;
                    BossSource3.Width = 166;

                    if (BossAnimTick3 > 5)
                    {
                        BossSource3.X = BossSource3.X + 166;
                        BossAnimTick3 = 0;
                    }
                    BossAnimTick3++;

                    if (BossSource3.X >= 3 * 166)
                    {
                        BossSource3.X = 0;
                    }

                    RivalBatch.Draw(BigGuy3, BossRec3, BossSource3, HitColor[60]);
                }

                if (Level == 4)
                {
                    BossRec3.Height = 200;
                    BossRec3.Width = 240;

                    BossSource3.Height = 145;
                    BossSource3.Width = 166;

                    if (BossAnimTick3 > 5)
                    {
                        BossSource3.X = BossSource3.X + 166;
                        BossAnimTick3 = 0;
                    }
                    BossAnimTick3++;

                    if (BossSource3.X >= 3 * 166)
                    {
                        BossSource3.X = 0;
                    }

                    RivalBatch.Draw(BigGuy5, BossRec3, BossSource3, HitColor[60]);
                }
                #endregion

                RivalBatch.End();
            }
            else
            {
                BossRec3.Y = -600;
                BossRec3.X = 350;
            }
        }

        /// <summary>
        /// Second geisha (slot 2), following Geisha1's rules toward the right: mode 2 drifts left,
        /// rising geishas re-enter at X 60-309 and respawn at X 250-469, falling ones respawn at X
        /// 250-539, 501 to 1000 above the top. It draws with Geisha1's source cells and does not
        /// advance them.
        /// </summary>
        public void Geisha2(SpriteBatch RivalBatch, GameTime gameTime)
        {

            #region Explosion setting
            if (EnemyHit[2] != true)
            {
                GeishaRecExp[2].Height = Geisha2Rec.Width * 2;
                GeishaRecExp[2].Width = Geisha2Rec.Width * 2;
                GeishaRecExp[2].X = Geisha2Rec.X - (Geisha2Rec.Width / 2);
                GeishaRecExp[2].Y = Geisha2Rec.Y - (Geisha2Rec.Height / 2);
            }
            SetExplode(RivalBatch, 2, gameTime);
            #endregion

            #region Geisha movement
            if (GeishaMode == 3 || GeishaMode == 4)
            {
                Geisha2Rec.Y = Geisha2Rec.Y - GeishaSpeed2;
            }
            else
            {
                Geisha2Rec.Y = Geisha2Rec.Y + GeishaSpeed2;
            }

            if (GeishaMode == 2)
            {
                if (Geisha2Rec.Y > 20)
                {
                    Geisha2Rec.X = Geisha2Rec.X - 1;
                }
            }

            GeishaSlowSpeed2++;

            if (GeishaSlowSpeed2 > 6)
            {
                if (Geisha2Rec.Y > -100)
                {
                    if (GeishaSpeed2 > 2)
                    {
                        GeishaSpeed2--;
                    }
                }
                GeishaSlowSpeed2 = 0;
            }


            if (GeishaMode == 3 || GeishaMode == 4)
            {
                if (Geisha2Rec.Y < -50)
                {
                    // The rising re-entry X range, 60 to 309, is wider than the first geisha's 60
                    // to 199.
                    Geisha2Rec.X = randomiser(60, 310, seed);
                    Geisha2Rec.Y = randomiser(480, 550, seed);
        
                }
            }
            if ((Geisha2Rec.X > 500 || Geisha2Rec.Y > 600) || (Geisha2Rec.X < 170))
            {
                if (Geisha2On == true)
                {
                    if (GeishaMode == 3 || GeishaMode == 4)
                    {
                        Geisha2Rec.X = randomiser(250, 470, seed);
                        Geisha2Rec.Y = randomiser(480, 550, seed);
                        // Mode 3 ends with 1 health and mode 4 with 200.
                        Geisha2Health = 3;
                        if (GeishaMode == 3)
                        {
                            Geisha2Health = 1;
                        }
                        if (GeishaMode == 4)
                        {
                            Geisha2Health = 200;
                        }
                    }

                    else
                    {
                        seed++;
                        Geisha2Rec.X = randomiser(250, 540, seed);
                        seed++;
                        Geisha2Rec.Y = randomiser(-1000, -500, seed);
                        seed++;
                        GeishaAngel2.X = randomiser(-2, 2, seed);
                        seed++;
                        GeishaAngel2.Y = randomiser(2, 4, seed);
                        if (GeishaMode == 1)
                        {
                            Geisha2Health = 100;
                        }

                        if (GeishaMode == 5)
                        {
                            Geisha2Health = 200;
                        }

                    }
                }
                else
                {
                    Geisha2Rec.X = 1000;
                    Geisha2Rec.Y = 1000;
                }


            }
            #endregion

            #region Geisha Drawing
            RivalBatch.Begin();

            if (GeishaMode == 1)
            {
                RivalBatch.Draw(GeishaTexture, Geisha2Rec, GeishaSource, HitColor[2]);
            }

            if (GeishaMode == 2)
            {
                RivalBatch.Draw(GeishaCrab2, Geisha2Rec, GeishaSource2, HitColor[2]);
            }

            if (GeishaMode == 3 || GeishaMode == 4)
            {
                if (Level == 6)
                {
                    RivalBatch.Draw(GeishaWasp, Geisha2Rec, GeishaSource2, HitColor[2]);
                }

                else
                {
                    RivalBatch.Draw(GeishaCrab, Geisha2Rec, GeishaSource2, HitColor[2]);
                }
            }

            if (GeishaMode == 5)
            {
                RivalBatch.Draw(Geisha5, Geisha2Rec, GeishaSource, HitColor[2]);
            }
            RivalBatch.End();
            #endregion
        }



        /// <summary>
        /// Second ninja (slot 51): glides in from the right, slows to a stop once X is below 500,
        /// and climbs 1 pixel on two calls of three (using Ninja1's BulletSlower) until its Y is
        /// below -100, then respawns at X 1000-1499, Y 100-124 with speed 6 or 7 and 150 health.
        /// </summary>
        public void Ninja2(SpriteBatch RivalBatch, GameTime gameTime)
        {

            // NinjaVec2 is the origin for the aim below.
            NinjaVec2.X = NinjaRec2.X + (NinjaRec2.Width / 2);
            NinjaVec2.Y = NinjaRec2.Y + (NinjaRec2.Width / 2);

            #region Explosion setting
            if (EnemyHit[51] != true)
            {
                GeishaRecExp[51].Height = NinjaRec2.Height * 2;
                GeishaRecExp[51].Width = NinjaRec2.Height * 2;
                GeishaRecExp[51].X = NinjaRec2.X - (NinjaRec2.Width / 2);
                GeishaRecExp[51].Y = NinjaRec2.Y - (NinjaRec2.Height / 2);
            }
            SetExplode(RivalBatch, 51, gameTime);
            #endregion

            RivalBatch.Begin();

            NinjaRec2.X = NinjaRec2.X - NinjaSpeed2;


            // The speed drops by 1 every seventh call here, reaching 0 from a speed of 7 after 49
            // calls.
            if (NinjaRec2.X < 500)
            {
                if (NinjaTick2 > 6)
                {
                    if (NinjaSpeed2 > 0)
                    {
                        NinjaSpeed2--;
                    }
                    NinjaTick2 = 0;
                }

                if (NinjaSpeed2 < 30 &&  BulletSlower > 1 && NinjaRec2.Y < 480)
                {
                    NinjaRec2.Y = NinjaRec2.Y - 1;
                }

                NinjaTick2++;
            }

            if (NinjaRec2.X > 1500 || NinjaRec2.Y < -100)
            {
                if (NinjaOn2 == true)
                {
                    seed++;
                    // Speed, X and Y share one seed, so they are tied to each other rather than
                    // independent.
                    NinjaSpeed2 = randomiser(6, 8, seed);
                    NinjaRec2.X = randomiser(1000, 1500, seed);
                    NinjaRec2.Y = randomiser(100, 125, seed);
                    ninjaHealth2 = 150;
                    seed++;
                }
                else
                {
                    // Off: parked at (2000, 2000), which passes the respawn test again on each
                    // call.
                    NinjaRec2.X = 2000;
                    NinjaRec2.Y = 2000;
                }
            }



            direction2.X = PlayerPos;

            direction2.Y = PlayerPos2;


            direction = direction2 - NinjaVec2;



            // Angle from the ninja's centre point to the target point, in radians.
            NinjaRote2 = (float)Math.Atan2(direction.Y, direction.X);



            RivalBatch.Draw(Ninja, NinjaRec2, NinjaSource, HitColor[51]);

            RivalBatch.End();
        }

        /// <summary>
        /// Steps the BulletSlower cycle, then moves, respawns and draws the first ninja (slot 3) in
        /// one of three modes. BulletSlower is also read by Ninja2.
        /// </summary>
        public void Ninja1(SpriteBatch RivalBatch, GameTime gameTime)
        {

            if (BulletSlower > 2)
            {
                BulletSlower = 0;
            }
            BulletSlower++;

            NinjaVec.X = NinjaRec.X + (NinjaRec.Width / 2);
            NinjaVec.Y = NinjaRec.Y + (NinjaRec.Height / 2);

            #region Explosion setting
            if (EnemyHit[3] != true)
            {
                GeishaRecExp[3].Height = NinjaRec.Width * 2;
                GeishaRecExp[3].Width = NinjaRec.Width * 2;
                GeishaRecExp[3].X = NinjaRec.X - (NinjaRec.Width /2);
                GeishaRecExp[3].Y = NinjaRec.Y - (NinjaRec.Height /2);
            }
            SetExplode(RivalBatch, 3, gameTime);
            #endregion


            RivalBatch.Begin();

            // Walk frames step on two calls of three and wrap after three frames (0, 64, 128).
            if (BulletSlower > 1)
            {
                NinjaSource.X = NinjaSource.X + 64;
            }

            if (NinjaSource.X > 2 * 64)
            {
                NinjaSource.X = 0;
            }

            // NinjaSource2 steps 128 every eleventh call and wraps at 256, alternating two frames.
            if (NinjaAnimTick > 10)
            {
                NinjaSource2.X = NinjaSource2.X + 128;
                NinjaAnimTick = 0;
            }
            NinjaAnimTick++;


            if (NinjaSource2.X >= 4 * 64)
            {
                NinjaSource2.X = 0;
            }


            // Mode 1 walks in from the left; once past X = 20 it slows by 1 every seventh call to
            // a stop and is set to 100x115, then climbs like the second ninja.
            if (NinjaMode == 1)
            {
                if (NinjaRec.X > 20)
                {
                    if (NinjaTick > 6)
                    {
                        if (NinjaSpeed > 0)
                        {
                            NinjaSpeed--;
                        }
                        NinjaTick = 0;
                    }

                    NinjaTick++;
                    NinjaRec.Height = 115;
                    NinjaRec.Width = 100;
                }
                NinjaRec.X = NinjaRec.X + NinjaSpeed;

                if (NinjaSpeed < 30 &&  BulletSlower > 1  && NinjaRec.Y < 480)
                {
                    NinjaRec.Y = NinjaRec.Y - 1;
                }
            }

            // Mode 2 drifts down 1 pixel per call at 168x100.
            if (NinjaMode == 2)
            {
                NinjaRec.Y = NinjaRec.Y + 1;
                NinjaRec.Height = 100;
                NinjaRec.Width = 168;
            }

            // Mode 3 also drifts down and, once its Y passes 150, slides outward: right if X is
            // over 300, else left.
            if (NinjaMode == 3)
            {
                NinjaRec.Y = NinjaRec.Y + 1;
                if (NinjaRec.X > 300)
                {
                    if (NinjaRec.Y > 150)
                    {
                        NinjaRec.X = NinjaRec.X + 1;
                    }
                }
                else
                {
                    if (NinjaRec.Y > 150)
                    {
                        NinjaRec.X = NinjaRec.X - 1;
                    }
                }


                NinjaRec.Height = 100;
                NinjaRec.Width = 168;
            }
           
            // Respawn once past X = 640 or Y = 500; the start used depends on the mode.
            if (NinjaRec.X > 640 || NinjaRec.Y > 500)
            {
                if (NinjaOn == true)
                {
                    if (NinjaMode == 1)
                    {
                        seed++;
                        NinjaSpeed = randomiser(6, 8, seed);
                        // Mode 1 restarts 501 to 1000 pixels left of the screen at Y 120-139 with
                        // speed 6 or 7 and 150 health; speed, X and Y share a seed.
                        NinjaRec.X = randomiser(-1000, -500, seed);
                        NinjaRec.Y = randomiser(120, 140, seed);
                        ninjaHealth = 150;
                        seed++;
                    }

                    if (NinjaMode == 2)
                    {
                        // Modes 2 and 3 restart above the screen at X 100-399, Y -300 to -201,
                        // with 400 health; mode 3 bumps the seed between values, mode 2 does not.
                        seed++;
                        NinjaSpeed = randomiser(6, 9, seed);
                        NinjaRec.X = randomiser(100, 400, seed);
                        NinjaRec.Y = randomiser(-300, -200, seed);
                        ninjaHealth = 400;
                        seed++;
                    }

                    if (NinjaMode == 3)
                    {
                        seed++;
                        NinjaSpeed = randomiser(6, 9, seed);
                        seed++;
                        NinjaRec.X = randomiser(100, 400, seed);
                        seed++;
                        NinjaRec.Y = randomiser(-300, -200, seed);
                        ninjaHealth = 400;
                        seed++;
                    }
                }
                else
                {
                    NinjaRec.X = 1000;
                    NinjaRec.Y = 1000;
                }
            }

          

            direction2.X = PlayerPos;

            direction2.Y = PlayerPos2;


            direction = direction2 - NinjaVec;            


            
            NinjaRote1 = (float)Math.Atan2(direction.Y, direction.X);


            if (NinjaMode == 1)
            {
                RivalBatch.Draw(Ninja, NinjaRec, NinjaSource, HitColor[3]);
            }

            if (NinjaMode == 2)
            {
                RivalBatch.Draw(Ninja2Tex, NinjaRec, NinjaSource2, HitColor[3]);
            }

            if (NinjaMode == 3)
            {
                // Mode 3 is drawn at the ninja's centre with origin (64, 32), the middle of a
                // 128x64 frame, at 1.5 scale, so it shows 192x96 whatever NinjaRec's size.
                RivalBatch.Draw(Ninja3Tex, NinjaVec , NinjaSource2, HitColor[3], 0, new Vector2(64f, 32f), 1.5f, SpriteEffects.None, 0f);
            }
            RivalBatch.End();
        }


        /// <summary>
        /// Animates, respawns, moves and draws every hornet, opening and closing the batch once per
        /// hornet, and updates each hornet's explosion slot i + 4. A hornet that falls past Y = 600
        /// is pushed far to its own side, which the side tests below treat as leaving, so it
        /// respawns in the same call.
        /// </summary>
        public void Hornet1(SpriteBatch RivalBatch, GameTime gameTime)
        {

            int i = 0;
            // HornetSource steps on every call through nine 64-wide frames; HornetSource2 and
            // HornetSource3 step every sixth call through four 33-pixel frames.
            HornetSource.X = HornetSource.X + 64;


            if (HornetSource.X >= 64 * 9)
            {
                HornetSource.X = 0;
            }

            if (HornetAnimTick > 5)
            {
                HornetSource3.X = HornetSource3.X + 33;
                HornetSource2.Y = HornetSource2.Y + 33;
                HornetAnimTick = 0;
            }
            HornetAnimTick++;

            if (HornetSource2.Y >= 33 * 4)
            {
                HornetSource2.Y = 0;
            }

            if (HornetSource3.X >= 33 * 4)
            {
                HornetSource3.X = 0;
            }


            do
            {
                // HornetVec is the top-left corner, not the centre; mode 1 and 4 hornets are drawn
                // rotated around it.
                HornetVec[i].X = HornetRec[i].X;
                HornetVec[i].Y = HornetRec[i].Y;
                #region Explosion setting
                // Explosion box twice the hornet's width, shifted left by one width and up by one
                // height: a 50x40 hornet at (100, 50) gets 100x100 at (50, 10).
                if (EnemyHit[i + 4] != true)
                {
                    GeishaRecExp[i + 4].Height = HornetRec[i].Width * 2;
                    GeishaRecExp[i + 4].Width = HornetRec[i].Width * 2;
                    GeishaRecExp[i + 4].X = HornetRec[i].X - HornetRec[i].Width;
                    GeishaRecExp[i + 4].Y = HornetRec[i].Y - HornetRec[i].Height;
                }
                SetExplode(RivalBatch, i + 4, gameTime);
                #endregion



                seed++;

                RivalBatch.Begin();

                if (HornetRec[i].Y > 600)
                {

                    if (i < HornetAmount / 2)
                    {
                        HornetRec[i].X = -1000;
                    }
                    else
                    {
                        HornetRec[i].X = 1000;
                    }
                }

                // Leaving past X = -300 respawns a hornet just off the left edge, moving right.
                if (HornetRec[i].X < -300)
                {
                    if (HornetOn == true)
                    {
                        if (HornetMode == 1)
                        {
                            seed++;
                            // Speed HornetSpeedInt / 3 up to HornetSpeedInt - 1, X -299 to -251,
                            // then Y after dividing the seed by 3; the division makes the Y seed
                            // differ from the X seed and also shrinks the seed for later calls.
                            HornetSpeed[i] = randomiser(HornetSpeedInt / 3, HornetSpeedInt, seed);
                            seed++;
                            HornetRec[i].X = randomiser(-299, -250, seed);
                            seed /= 3;
                            HornetRec[i].Y = randomiser(10, 100, seed);
                            HornetLeft[i] = true;
                        }

                        if (HornetMode == 2)
                        {

                            // Mode 2 spawns anywhere from Y 10 to 399, or 10 to 199 on level 4.
                            if (Level == 4)
                            {
                                HornetSpeed[i] = randomiser(HornetSpeedInt / 3, HornetSpeedInt, seed);
                                seed++;
                                HornetRec[i].X = randomiser(-299, -250, seed);
                                seed /= 3;
                                HornetRec[i].Y = randomiser(10, 200, seed);
                                HornetLeft[i] = true;
                            }

                            else
                            {
                                HornetSpeed[i] = randomiser(HornetSpeedInt / 3, HornetSpeedInt, seed);
                                seed++;
                                HornetRec[i].X = randomiser(-299, -250, seed);
                                seed /= 3;
                                HornetRec[i].Y = randomiser(10, 400, seed);
                                HornetLeft[i] = true;
                            }
                        }

                        // Mode 3 falls from 20 to 500 above the screen at a fixed X of 50 (left)
                        // or 560 (right) with speed 2.
                        if (HornetMode == 3)
                        {
                            HornetSpeed[i] = 2;
                            seed++;
                            HornetRec[i].X = 50;
                            seed /= 3;
                            HornetRec[i].Y = randomiser(-500, -20, seed);
                            HornetLeft[i] = true;
                        }

                        if (HornetMode == 4)
                        {
                            seed++;
                            HornetSpeed[i] = randomiser(HornetSpeedInt / 3, HornetSpeedInt, seed);
                            seed++;
                            HornetRec[i].X = randomiser(-299, -250, seed);
                            seed /= 3;
                            HornetRec[i].Y = randomiser(10, 200, seed);
                            HornetLeft[i] = true;
                        }
                    }

                    else
                    {
                    // With hornets off, a hornet leaving on the left is put at X = 10; its Y is
                    // unchanged.
                    HornetRec[i].X = 10;
                    }
                }

                // Leaving past X = 780 respawns a hornet at X 700-778, moving left; modes 1, 2 and
                // 4 use speed 2 to 5 whatever HornetSpeedInt is.
                if (HornetRec[i].X > 780)
                {
                    if (HornetOn == true)
                    {
                        if (HornetMode == 1)
                        {
                            HornetSpeed[i] = randomiser(2, 6, seed);
                            HornetRec[i].X = randomiser(700, 779, seed);
                            HornetLeft[i] = false;
                            seed /= 3;
                            HornetRec[i].Y = randomiser(10, 100, seed);
                        }
                        if (HornetMode == 2)
                        {

                            if (Level == 4)
                            {

                                HornetSpeed[i] = randomiser(2, 6, seed);
                                HornetRec[i].X = randomiser(700, 779, seed);
                                HornetLeft[i] = false;
                                seed /= 3;
                                HornetRec[i].Y = randomiser(10, 200, seed);
                            }
                            else
                            {
                                HornetSpeed[i] = randomiser(2, 6, seed);
                                HornetRec[i].X = randomiser(700, 779, seed);
                                HornetLeft[i] = false;
                                seed /= 3;
                                HornetRec[i].Y = randomiser(10, 400, seed);
                            }
                        }

                        if (HornetMode == 3)
                        {
                            HornetSpeed[i] = 2;
                            seed++;
                            HornetRec[i].X = 560;
                            seed /= 3;
                            HornetRec[i].Y = randomiser(-500, -20, seed);
                            HornetLeft[i] = false;
                        }

                        if (HornetMode == 4)
                        {
                            HornetSpeed[i] = randomiser(2, 6, seed);
                            HornetRec[i].X = randomiser(700, 779, seed);
                            HornetLeft[i] = false;
                            seed /= 3;
                            HornetRec[i].Y = randomiser(10, 200, seed);
                        }


                    }

                    else
                    {
                        // Off: parked at (600, 600); a Y of 600 does not pass the 600 test, so it
                        // is not pushed away again.
                        HornetRec[i].X = 600;
                        HornetRec[i].Y = 600;
                    }

                }
                // Mode 1 turns to face the target point; subtracting 1.57, about pi/2, offsets the
                // sprite by a quarter turn around its pivot at (16, 27).
                if (HornetMode == 1)
                {

                    direction2.X = PlayerPos;

                    direction2.Y = PlayerPos2;


                    direction = direction2 - HornetVec[i];
                    HornetRote = (float)Math.Atan2(direction.Y, direction.X);


                    RivalBatch.Draw(Hornet, HornetVec[i], HornetSource, Color.White, HornetRote - 1.57f, new Vector2(16f, 27f), 1, SpriteEffects.None, 0f);

               
                        HornetRec[i].Height = 40;
                        HornetRec[i].Width = 50;
                    }

                // Mode 2 uses the right-facing eye for hornets that came from the left and the
                // left one otherwise.
                if (HornetMode == 2)
                {

                    HornetRec[i].Height = 33;
                    HornetRec[i].Width = 55;
                    if (HornetLeft[i] == true)
                    {
                        RivalBatch.Draw(EyeRight, HornetRec[i], HornetSource2, Color.White);
                    }

                    if (HornetLeft[i] == false)
                    {
                        RivalBatch.Draw(EyeLeft, HornetRec[i], HornetSource2, Color.White);
                    }
                }
                // Mode 3 falls 2 per call and has no sideways move; it fires the sideways bars in
                // Draw.
                if (HornetMode == 3)
                {

                    HornetRec[i].Height = 33;
                    HornetRec[i].Width = 40;

                    if (HornetLeft[i] == true)
                    {
                        RivalBatch.Draw(ThingRight, HornetRec[i], HornetSource3, Color.White);
                    }

                    if (HornetLeft[i] == false)
                    {
                        RivalBatch.Draw(ThingLeft, HornetRec[i], HornetSource3, Color.White);
                    }
                    HornetRec[i].Y = HornetRec[i].Y + 2;

                }
                // Mode 4 is drawn with the shared spin angle HornetRote2, pivoting at (32, 16);
                // each hornet adds 0.005, so 10 hornets turn the group 0.05 radians per call.
                if (HornetMode == 4)
                {
                    direction2.X =PlayerPos;
                     
                    direction2.Y = PlayerPos2;

                    direction = direction2 - HornetVec[i];
                    HornetRote = (float)Math.Atan2(direction.Y, direction.X);

                    RivalBatch.Draw(Hornet2, HornetVec[i], HornetSource, Color.White, HornetRote2, new Vector2(32f, 16f), 1, SpriteEffects.None, 0f);
                    HornetRote2 = HornetRote2 + 0.005f;

                    HornetRec[i].Height = 40;
                    HornetRec[i].Width = 50;
                }


                // Sideways travel is by speed for modes 1, 2 and 4, none for mode 3. Mode 1 also
                // dives 2 per call once past X = 190 from the left or X = 470 from the right,
                // which takes it past 600 and into respawn.
                if (HornetLeft[i] == true)
                {
                    if (HornetMode == 1 || HornetMode == 4)
                    {
                        HornetRec[i].X = HornetRec[i].X + HornetSpeed[i];
                    }
                    if (HornetRec[i].X > 190 && HornetMode == 1)
                    {

                        HornetRec[i].Y = HornetRec[i].Y + 2;
                    }
                    if (HornetMode == 2)
                    {
                        HornetRec[i].X = HornetRec[i].X + HornetSpeed[i];
                    }
                }

                if (HornetLeft[i] == false)
                {
                    if (HornetMode == 1 || HornetMode == 4)
                    {
                        HornetRec[i].X = HornetRec[i].X - HornetSpeed[i];
                    }
                    if (HornetRec[i].X < 470 && HornetMode == 1)
                    {

                        HornetRec[i].Y = HornetRec[i].Y + 2;
                    }
                    if (HornetMode == 2)
                    {
                        HornetRec[i].X = HornetRec[i].X - HornetSpeed[i];
                    }
                }



                i++;
                RivalBatch.End();


            }
            while (i < HornetAmount);
        }

        /// <summary>
        /// Respawns, moves, animates and draws each bird for the current BirdMode, one batch per
        /// bird, updating explosion slots i + 20. Modes 0 to 5 are free birds that re-place
        /// themselves; modes 6 to 11 are snake segments whose layout comes from SnakeReset and that
        /// this method only moves.
        /// </summary>
        public void Bird1(SpriteBatch RivalBatch, GameTime gameTime)
        {

            int i = 0;

            do
            {
                BirdVec[i].X = BirdRec[i].X + (BirdRec[i].Width /2);
                BirdVec[i].Y = BirdRec[i].Y + (BirdRec[i].Height / 2);

                #region Explosion setting
                if (EnemyHit[i + 20] != true)
                {
                    GeishaRecExp[i + 20].Height = BirdRec[i].Width * 2;
                    GeishaRecExp[i + 20].Width = BirdRec[i].Width * 2;
                    GeishaRecExp[i + 20].X = BirdRec[i].X - (BirdRec[i].Width / 2);
                    GeishaRecExp[i + 20].Y = BirdRec[i].Y - (BirdRec[i].Height / 2);
                }
                SetExplode(RivalBatch, i + 20, gameTime);
                #endregion


                seed++;

                // The respawn box is X -100 to 800 and Y -481 to 700.
                if (BirdRec[i].Y > 700 || BirdRec[i].Y < -480 - 1 || BirdRec[i].X > 800 || BirdRec[i].X < -100)
                {
                    // Health on respawn: 5 for most modes, 1 for mode 1 on levels 2 and 5, 10 for
                    // mode 3, 25 for snake modes 6 to 10 and 35 for mode 11.
                    if (BirdOn == true)
                    {
                        if (BirdMode == 0)
                        {
                            BirdHealth[i] = 5;
                        }

                        if (BirdMode == 1)
                        {

                            if (Level == 2 || Level == 5)
                            {
                                BirdHealth[i] = 1;
                            }
                            else
                            {
                                BirdHealth[i] = 5;
                            }
                        }

                        if (BirdMode == 2)
                        {
                            BirdHealth[i] = 5;
                        }

                        if (BirdMode == 3)
                        {
                            BirdHealth[i] = 10;
                        }

                        if (BirdMode == 4)
                        {
                            BirdHealth[i] = 5;
                        }

                        if (BirdMode == 5)
                        {
                            BirdHealth[i] = 5;
                        }

                        if (BirdMode >= 6 && BirdMode < 11)
                        {
                            BirdHealth[i] = 25;
                        }
                        if (BirdMode == 11)
                        {
                            BirdHealth[i] = 35;
                        }
                        
                        // Snake segments are not re-placed: while outside the box they only have
                        // their health and colour reset each call until they move inside.
                        if (BirdMode < 6)
                        {
                            // Seeded by the bird's index, so each bird's drop distance is the same
                            // on every respawn.
                            DropDistanceBird[i] = randomiser(50, 150, i);
                            // Scrambles the seed: 1000 becomes 250, then 750, then 751.
                            seed /= 2;
                            seed /= 2;
                            seed *= 3;
                            seed++;

                            // Mode 3 speed runs from possbirdspeed / 2 to one below it; other
                            // modes from 1 to one below it, so with the default 2 both give 1.
                            if (BirdMode == 3)
                            {
                                BirdSpeed[i] = randomiser(possbirdspeed / 2, possbirdspeed, seed);
                            }


                            else
                                BirdSpeed[i] = randomiser(1, possbirdspeed, seed);

                            // Spawn by mode: mode 2 from X -200 to 749, 61 to 150 above the top.
                            if (BirdMode == 2)
                            {
                                BirdRec[i].Y = randomiser(-150, -60, seed);
                                BirdRec[i].X = randomiser(-200, 750, seed);
                            }

                            else if (Level == 4 && BirdMode == 0 && Boss1On == true)
                            {
                                // Level 4 asteroids with the boss on come out of the boss: at its
                                // mid-height, a random X across its width, speed 3 or 4.
                                BirdRec[i].Y = BossRec.Y + (BossRec.Height /2);
                                BirdRec[i].X = randomiser(BossRec.X, BossRec.X + BossRec.Width, seed);
                                seed++;
                                BirdSpeed[i] = randomiser(3, 5, seed);

                            }
                            else if (BirdMode == 0)
                            {
                                // Plain asteroids: 51 to 480 above the top, X 55-549, speed 2 to 7
                                // with 3 raised to 4, so 2, 4, 5, 6 or 7.
                                BirdRec[i].Y = randomiser(-480, -50, seed);
                                BirdRec[i].X = randomiser(55, 550, seed);
                                seed++;
                                BirdSpeed[i] = randomiser(2, 8, seed);
                                if (BirdSpeed[i] == 3)
                                {
                                    BirdSpeed[i] = 4;
                                }
                            }

                            else
                            {
                                // All other free modes: X 100-499, 61 to 150 above the top.
                                BirdRec[i].Y = randomiser(-150, -60, seed);
                                BirdRec[i].X = randomiser(100, 500, seed);
                            }
                        }
                        BirdCol[i] = Color.White;
                    }
                    

                    // Birds off: free birds are parked at (10000, 10000), which keeps failing the
                    // box, so they stay parked; every bird's health becomes 1.
                    if (BirdOn == false)
                    {
                        if (BirdMode < 6)
                        {
                            BirdRec[i].X = 10000;
                            BirdRec[i].Y = 10000;
                        }
                        BirdHealth[i] = 1;
                    }
                }

                // Snake mode 6 runs left to right at 3 per call. The vertical speed gains 0.07 per
                // call between X 100 and 300 and loses 0.14 between 300 and 500, so each segment
                // curves one way then back, and segments 20 pixels apart follow the same path.
                // Seeker moves with segment 0 under the same rule.
                if (BirdMode == 6)
                {
                    BirdRec[i].Height = 60;
                    BirdRec[i].Width = 60;
                    if (BirdOn == true)
                    {
                        BirdRec[i].X = BirdRec[i].X + 3;
                        BirdRec[i].Y = BirdRec[i].Y + (int)SnakeBounceSpeed[i];

                        if (i == 0)
                        {
                            Seeker.X = Seeker.X + 3;
                            Seeker.Y = Seeker.Y + (int)SeekerBounceSpeed;
                        }

                        if (Seeker.X > 100 && Seeker.X < 300 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed + 0.07f;
                        }

                        if (Seeker.X > 300 && Seeker.X < 500 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed - 0.14f;
                        }

                        if (BirdRec[i].X > 100 && BirdRec[i].X < 300)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] + 0.07f;
                        }

                        if (BirdRec[i].X > 300 && BirdRec[i].X < 500)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] - 0.14f;
                        }
                    }
                }


                // Mode 7 is mode 6 mirrored: right to left, with the vertical step subtracted.
                if (BirdMode == 7)
                {
                    BirdRec[i].Height = 60;
                    BirdRec[i].Width = 60;
                    if (BirdOn == true)
                    {
                        BirdRec[i].X = BirdRec[i].X - 3;
                        BirdRec[i].Y = BirdRec[i].Y - (int)SnakeBounceSpeed[i];

                        if (i == 0)
                        {
                            Seeker.X = Seeker.X - 3;
                            Seeker.Y = Seeker.Y - (int)SeekerBounceSpeed;
                        }

                        if (Seeker.X > 100 && Seeker.X < 300 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed + 0.07f;
                        }

                        if (Seeker.X > 300 && Seeker.X < 500 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed - 0.14f;
                        }

                        if (BirdRec[i].X > 100 && BirdRec[i].X < 300)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] + 0.07f;
                        }

                        if (BirdRec[i].X > 300 && BirdRec[i].X < 500)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] - 0.14f;
                        }
                    }
                }

                // Mode 8 runs left to right like mode 6 with the two accelerations swapped in
                // sign.
                if (BirdMode == 8)
                {
                    BirdRec[i].Height = 60;
                    BirdRec[i].Width = 60;
                    if (BirdOn == true)
                    {
                        BirdRec[i].X = BirdRec[i].X + 3;
                        BirdRec[i].Y = BirdRec[i].Y + (int)SnakeBounceSpeed[i];

                        if (i == 0)
                        {
                            Seeker.X = Seeker.X + 3;
                            Seeker.Y = Seeker.Y + (int)SeekerBounceSpeed;
                        }

                        if (Seeker.X > 100 && Seeker.X < 300 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed - 0.07f;
                        }

                        if (Seeker.X > 300 && Seeker.X < 500 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed + 0.14f;
                        }

                        if (BirdRec[i].X > 100 && BirdRec[i].X < 300)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] - 0.07f;
                        }

                        if (BirdRec[i].X > 300 && BirdRec[i].X < 500)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] + 0.14f;
                        }
                    }
                }

                // Mode 9 runs right to left with its own bands: segments gain 0.07 between 300 and
                // 400 and lose 0.14 between 100 and 300. Seeker's bands overlap from 301 to 319,
                // where both apply for a net -0.07.
                if (BirdMode == 9)
                {
                    BirdRec[i].Height = 60;
                    BirdRec[i].Width = 60;
                    if (BirdOn == true)
                    {
                        BirdRec[i].X = BirdRec[i].X - 3;
                        BirdRec[i].Y = BirdRec[i].Y - (int)SnakeBounceSpeed[i];

                        if (i == 0)
                        {
                            Seeker.X = Seeker.X - 3;
                            Seeker.Y = Seeker.Y - (int)SeekerBounceSpeed;
                        }

                        if (Seeker.X > 300 && Seeker.X < 420 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed + 0.07f;
                        }

                        if (Seeker.X < 320 && i == 0)
                        {
                            SeekerBounceSpeed = SeekerBounceSpeed - 0.14f;
                        }

                        if (BirdRec[i].X > 300 && BirdRec[i].X < 400)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] + 0.07f;
                        }

                        if (BirdRec[i].X > 100 && BirdRec[i].X < 300)
                        {
                            SnakeBounceSpeed[i] = SnakeBounceSpeed[i] - 0.14f;
                        }
                    }
                }

                // Modes 10 and 11 drop straight down, 4 and 7 pixels per call.
                if (BirdMode == 10)
                {
                    BirdRec[i].Height = 60;
                    BirdRec[i].Width = 60;
                    if (BirdOn == true)
                    {
                        if (i == 0)
                        {
                            Seeker.Y = Seeker.Y + 4;
                        }

                        BirdRec[i].Y = BirdRec[i].Y + 4;

                    }
                }

                if (BirdMode == 11)
                {
                    BirdRec[i].Height = 60;
                    BirdRec[i].Width = 60;
                    if (BirdOn == true)
                    {
                        if (i == 0)
                        {
                            Seeker.Y = Seeker.Y + 7;
                        }

                        BirdRec[i].Y = BirdRec[i].Y + 7;

                    }
                }

                // Mode 4 falls at its speed and, once its Y passes DropDistanceBird + 50, drifts
                // away from X = 360 by 1 per call.
                if (BirdMode == 4)
                {
                    BirdRec[i].Height = 45;
                    BirdRec[i].Width = 40;
                    BirdRec[i].Y = BirdRec[i].Y + BirdSpeed[i];

                    if (BirdRec[i].Y > 50)
                    {
                        if (BirdRec[i].Y > DropDistanceBird[i] + 50)
                        {
                            if (BirdRec[i].X > 360)
                            {
                                BirdRec[i].X = BirdRec[i].X + 1;
                            }
                            if (BirdRec[i].X <= 360)
                            {
                                BirdRec[i].X = BirdRec[i].X - 1;
                            }
                        }
                    }
                }


                

            
                // Mode 3 falls, then past Y = 35 follows the target's X by 2 per call; beyond its
                // drop distance it loses 1 speed per call, so it stops and climbs back out of the
                // top, where it respawns.
                if (BirdMode == 3)
                {
                    BirdSource[i].Height = 32;
                    BirdSource[i].Width = 32;
                    BirdRec[i].Y = BirdRec[i].Y + BirdSpeed[i];

                    BirdRec[i].Height = 45;
                    BirdRec[i].Width = 40;

                    if (BirdRec[i].Y > 35)
                    {
                        if (BirdRec[i].X < PlayerPos)
                        {
                            BirdRec[i].X = BirdRec[i].X + 2;

                        }
                        if (BirdRec[i].X > PlayerPos)
                        {
                            BirdRec[i].X = BirdRec[i].X - 2;
                        }

                        if (BirdRec[i].Y > DropDistanceBird[i])
                        {
                            BirdSpeed[i]--;
                        }

                    }
                }
                #region Start
                // Mode 5 falls at twice its speed and, once its Y passes -10, closes on the
                // target's X by its speed; the rectangle is narrowed to 30 wide.
                if (BirdMode == 5)
                {

                    BirdRec[i].Height = 45;
                    BirdRec[i].Width = 40;

                    BirdRec[i].Y = BirdRec[i].Y + BirdSpeed[i] * 2;

                    if (BirdRec[i].Y > -10)
                    {
                        if (BirdRec[i].X < PlayerPos)
                        {
                            BirdRec[i].X = BirdRec[i].X + BirdSpeed[i];

                        }
                        if (BirdRec[i].X > PlayerPos)
                        {
                            BirdRec[i].X = BirdRec[i].X - BirdSpeed[i];
                        }
                    }
                    BirdRec[i].Width = 30;
                    BirdSource[i].Height = 32;
                        
                        #endregion
                }

                // Mode 2 falls only until Y = 15, then chases the target in both X and Y by its
                // speed on each call.
                if (BirdMode == 2)
                {
                    BirdRec[i].Height = 45;
                    BirdRec[i].Width = 40;
                    if (BirdRec[i].Y <= 15)
                    {
                        BirdRec[i].Y = BirdRec[i].Y + BirdSpeed[i];

                    }

                    if (BirdRec[i].Y > -10)
                    {
                        if (BirdRec[i].X < PlayerPos)
                        {
                            BirdRec[i].X = BirdRec[i].X + BirdSpeed[i];

                        }
                        if (BirdRec[i].X > PlayerPos)
                        {
                            BirdRec[i].X = BirdRec[i].X - BirdSpeed[i];
                        }

                        if (BirdRec[i].Y < PlayerPos2)
                        {
                            BirdRec[i].Y = BirdRec[i].Y + BirdSpeed[i];

                        }
                        if (BirdRec[i].Y > PlayerPos2)
                        {
                            BirdRec[i].Y = BirdRec[i].Y - BirdSpeed[i];
                        }

                    }
                    BirdRec[i].Width = 30;
                    BirdSource[i].Height = 32;
                }

                if (BirdMode == 1)
                {
                    BirdRec[i].Height = 45;
                    BirdRec[i].Width = 40;
                    BirdRec[i].Y = BirdRec[i].Y + BirdSpeed[i];
                }
                if (BirdMode == 0)
                {
                    BirdRec[i].Height = 55;
                    BirdRec[i].Width = 55;
                    seed++;
                    BirdRec[i].Y = BirdRec[i].Y + BirdSpeed[i];
                }


                RivalBatch.Begin();
                BirdRecShadow[i].Height = BirdRec[i].Height - ShadowSize;
                BirdRecShadow[i].Width = BirdRec[i].Width - ShadowSize;

                // Mode 0 draws the asteroid and an overlay pivoting at (30, 30) around a point 25
                // pixels below its top; bird i turns by i / 100 radians per call once on screen,
                // so bird 0 never spins and bird 5 turns 0.05 per call.
                if (BirdMode == 0)
                {
                    RivalBatch.Draw(AstroidTex, BirdRec[i],BirdSource[i], HitColor[i+20]);

                    RivalBatch.Draw(AstSpin, AstSpinVec[i], null, HitColor[i + 20], Rote[i],new Vector2(30,30) ,1, SpriteEffects.None, 0f);
                    if (BirdRec[i].Y > -20)
                    {
                        Rote[i] = Rote[i] + (i / 100f);
                    }

                    if (Rote[i] > 6.28)
                    {
                        Rote[i] = 0;
                    }
                    AstSpinVec[i].X = BirdRec[i].X + (BirdRec[i].Width /2);
                    AstSpinVec[i].Y = BirdRec[i].Y + 25;
                }
                if (BirdMode == 1)
                {
                    RivalBatch.Draw(Bird2, BirdRec[i], BirdSource[i],HitColor[i+20]);
                }

                // Modes 2 and 5 turn to face the target from their centre and are drawn at 1.5
                // scale.
                if (BirdMode == 2)
                {
                    direction2.X = PlayerPos;

                    direction2.Y = PlayerPos2;

                    direction = direction2 - BirdVec[i];
                    BirdRote = (float)Math.Atan2(direction.Y, direction.X);

                    if (Level == 6)
                    {
                        RivalBatch.Draw(Bird7, BirdVec[i], BirdSource[i],HitColor[i+20], BirdRote - 1.57f, new Vector2(16f, 27f), 1.5f, SpriteEffects.None, 0f);
                    }

                    else
                    {
                    RivalBatch.Draw(Bird3, BirdVec[i], BirdSource[i],HitColor[i+20], BirdRote - 1.57f, new Vector2(16f, 27f), 1.5f, SpriteEffects.None, 0f);
                    }
                }

                if (BirdMode == 3)
                {


                    if (Level == 6)
                    {
                        RivalBatch.Draw(Bird7, BirdRec[i], BirdSource[i], HitColor[i + 20]);
                    }

                    else
                    {
                        RivalBatch.Draw(Bird, BirdRec[i], BirdSource[i],HitColor[i+20]);
                    }
                }




                if (BirdMode == 4)
                {

                    if (Level == 6)
                    {
                        RivalBatch.Draw(Bird7, BirdRec[i], BirdSource[i], HitColor[i + 20]);
                    }

                    else
                    {
                    RivalBatch.Draw(Bird4, BirdRec[i], BirdSource[i],HitColor[i+20]);
                    }
               }

                if (BirdMode == 5)
                {
                    direction2.X = PlayerPos;

                    direction2.Y = PlayerPos2;

                    direction = direction2 - BirdVec[i];
                    BirdRote = (float)Math.Atan2(direction.Y, direction.X);

                    RivalBatch.Draw(FloatHead, BirdVec[i], BirdSource2[i],HitColor[i+20], BirdRote - 1.57f, new Vector2(16f, 27f), 1.5f, SpriteEffects.None, 0f);
                 }

                // Snake drawing: each segment after the first faces the one ahead of it, and the
                // head faces Seeker's centre. Textures exist only for levels 1 and 5 (first set)
                // and level 3 or BossSequence 3 (second set).
                if (BirdMode >= 6)
                {
                    if (i > 0)
                    {
                        direction2.X = BirdRec[i - 1].X;
                        direction2.Y = BirdRec[i - 1].Y;
                        direction = direction2 - BirdVec[i];
                        SnakeRote = (float)Math.Atan2(direction.Y, direction.X);

                    }

                    else
                    {
                        direction4.X = Seeker.X + 34;
                        direction4.Y = Seeker.Y + 35;

                        direction3 = direction4 - BirdVec[0];
                        SnakeRote2 = (float)Math.Atan2(direction3.Y, direction3.X);


                    }
                    if (i > 0)
                    {
                        if (Level == 1 || Level == 5)
                        {
                            RivalBatch.Draw(SnakeTile, BirdVec[i], null, HitColor[i + 20], SnakeRote - 1.57f, new Vector2(34f, 35f), 1.5f, SpriteEffects.None, 0f);
                        }

                        if (Level == 3 || BossSequence ==3)
                        {
                            RivalBatch.Draw(SnakeTile2, BirdVec[i], null, HitColor[i + 20], SnakeRote - 1.57f, new Vector2(34f, 35f), 1.5f, SpriteEffects.None, 0f);
                        }
                    }

                    if (Level == 1 || Level == 5)
                    {
                        RivalBatch.Draw(SnakeHead, BirdVec[0], null, HitColor[i + 21], SnakeRote2 - 1.57f, new Vector2(34f, 35f), 1.5f, SpriteEffects.None, 0f);
                    }

                    if (Level == 3 || BossSequence == 3)
                    {
                        RivalBatch.Draw(SnakeHead2, BirdVec[0], null, HitColor[i + 21], SnakeRote2 - 1.57f, new Vector2(34f, 35f), 1.5f, SpriteEffects.None, 0f);
                    }

                }
                RivalBatch.End();
                // Frames advance every sixth call, and the tick only counts while the bird's Y is
                // above -100, so off-screen birds hold their frame.
                if (BirdAnimTick[i] > 5)
                {
                    BirdSource2[i].X = BirdSource2[i].X + 33;
                    BirdSource[i].X = BirdSource[i].X + 32;
                    BirdAnimTick[i] = 0;

                }

                if (BirdRec[i].Y > -100)
                {
                    BirdAnimTick[i]++;

                    if (BirdSource[i].X >= 4 * 32)
                    {
                        BirdSource[i].X = 0;
                    }

                    if (BirdSource2[i].X >= 4 * 33)
                    {
                        BirdSource2[i].X = 0;
                    }

                }

                    i++;
            }
            while (i < BirdAmount);

        }


        /// <summary>
        /// Draws one frame of a slot's explosion at the given rectangle and steps the slot's frame
        /// by 64 pixels on every fourth call; over the 21 calls an explosion lasts, that is about
        /// five steps. It opens and closes its own batch, so it must be called outside any open
        /// batch.
        /// </summary>
        public void Explode(SpriteBatch RivalBatch, Rectangle exploRec, int ArraySource)
        {

            if (expltick[ArraySource] > 3)
            {
                ExplosionSource[ArraySource].X = ExplosionSource[ArraySource].X + 64;
                ExploTicker++;
                expltick[ArraySource] = 0;


            }
            expltick[ArraySource]++;

            RivalBatch.Begin();
            RivalBatch.Draw(Exlpo, exploRec, ExplosionSource[ArraySource], ExploColor[ArraySource]);
            RivalBatch.End();
            ShowPart[ArraySource] = false;
        }


        #region Consolidated Drawing
        /// <summary>
        /// Per-slot hit feedback, called by each enemy method before it draws. It applies the
        /// two-call hit flash requested through ColorBool and, while EnemyHit is set, plays the
        /// explosion through Explode, clearing EnemyHit after 21 calls.
        /// </summary>
        private void SetExplode(SpriteBatch RivalBatch, int EnemyNumber, GameTime gameTime)
        {
            if (ColorBool[EnemyNumber] == true && ColorTick[EnemyNumber] < 2)
            {
                HitColor[EnemyNumber] = NewHitColor;
                
                ColorTick[EnemyNumber]++;

            }

            else
            {

                // The boss slot returns to BossColor so its fade-in alpha is kept; every other
                // slot returns to white.
                if (EnemyNumber == 58)
                {

                    HitColor[EnemyNumber] = BossColor;
                
                }

                if (EnemyNumber < 58 || EnemyNumber > 58)
                {

                    HitColor[EnemyNumber] = Color.White;
                
                }



                ColorBool[EnemyNumber] = false;
                ColorTick[EnemyNumber] = 0;
            }


            #region Draw Explosion

            // An idle slot is rewound to its first frame and a translucent grey, so each new
            // explosion starts from the beginning.
            if (EnemyHit[EnemyNumber] != true)
            {
                ExplosionSource[EnemyNumber].X = 0;

                ExploColor[EnemyNumber] = new Color(150, 150, 150, 150);
            }


            if (EnemyHit[EnemyNumber] == true)
            {
                ExplosionSource[EnemyNumber].Width = 65;
                ExplosionSource[EnemyNumber].Height = 60;
                Explode(RivalBatch, GeishaRecExp[EnemyNumber], EnemyNumber);


                Tick[EnemyNumber]++;

                // Tick reaches 21 on the 21st call, ending the explosion and letting the caller
                // update the slot's rectangle again.
                if (Tick[EnemyNumber] > 20)
                {
                    EnemyHit[EnemyNumber] = false;
                    Tick[EnemyNumber] = 0;
                }
            }

            #endregion
        }
        #endregion


        #region Drawing
        /// <summary>
        /// Draws every shadow in one NonPremultiplied batch, black at alpha 100, from the current
        /// enemy rectangles. It reads HornetVec and BirdVec as Hornet1 and Bird1 last left them.
        /// </summary>
        public void Shadows(SpriteBatch RivalBatch)
        {
            RivalBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
            Color Shad = new Color(0, 0, 0, 100);



            // Big-guy and boss shadows are 20 pixels smaller and offset by (45, 60); big-guy
            // shadows are drawn on levels 2 and 3 only.
            BossRec2Shadow.Height = BossRec2.Height - 20;
            BossRec2Shadow.Width = BossRec2.Width - 20;
            BossRec2Shadow.X = BossRec2.X + 45;
            BossRec2Shadow.Y = BossRec2.Y + 60;

            BossRec3Shadow.Height = BossRec3.Height - 20;
            BossRec3Shadow.Width = BossRec3.Width - 20;
            BossRec3Shadow.X = BossRec3.X + 45;
            BossRec3Shadow.Y = BossRec3.Y + 60;

            if (Level == 2)
            {

                RivalBatch.Draw(BigGuy2, BossRec2Shadow, BossSource2, Shad);
                RivalBatch.Draw(BigGuy2, BossRec3Shadow, BossSource3, Shad);
            }

            if (Level == 3 )
            {

                RivalBatch.Draw(BigGuy3, BossRec2Shadow, BossSource2, Shad);
                RivalBatch.Draw(BigGuy3, BossRec3Shadow, BossSource3, Shad);
            }

            BossRecShadow.Height = BossRec.Height - 20;
            BossRecShadow.Width = BossRec.Width - 20;
            BossRecShadow.X = BossRec.X + 45;
            BossRecShadow.Y = BossRec.Y + 60;

            BigBossShadow.Height = BigBossRec.Height - 20;
            BigBossShadow.Width = BigBossRec.Width - 20;
            BigBossShadow.X = BigBossRec.X + 45;
            BigBossShadow.Y = BigBossRec.Y + 60;

            if (Level == 1)
            {
                RivalBatch.Draw(Level1Boss, BossRecShadow, BossSource, Shad);
            }

            if (Level == 2)
            {
                RivalBatch.Draw(Level2Boss, BossRecShadow, BossSource, Shad);
            }

            if (Level == 3)
            {
                RivalBatch.Draw(Level3Boss, BossRecShadow, BossSource, Shad);
            }
            // On level 6 the boss's shadow is drawn at the boss's own rectangle, and the big
            // body's shadow only above 10000 health.
            if (Level == 6)
            {
                RivalBatch.Draw(Level6Boss, BossRec, Level6BossSource, Shad);

                if (BossHealth > 10000)
                {
                    RivalBatch.Draw(BigBoss, BigBossShadow, BigBossSource, Shad);
                }

            }


        
            // Geisha shadows are halved by ShadowSize, offset by (40, 50) and drawn with the
            // GeishaSource cell; mode 4 has none.
            GeishaRecShadow.Height = GeishaRec.Height / ShadowSize;
            GeishaRecShadow.Width = GeishaRec.Width / ShadowSize;
            GeishaRecShadow.X = GeishaRec.X + 40;
            GeishaRecShadow.Y = GeishaRec.Y + 50;

            if (GeishaMode == 1)
            {
                RivalBatch.Draw(GeishaTexture, GeishaRecShadow, GeishaSource, Shad);
            }

            if (GeishaMode == 2)
            {
                RivalBatch.Draw(GeishaCrab2, GeishaRecShadow, GeishaSource, Shad);
            }

            if (GeishaMode == 3)
            {
                RivalBatch.Draw(GeishaCrab, GeishaRecShadow, GeishaSource, Shad);
            }

            if (GeishaMode == 5)
            {
                RivalBatch.Draw(Geisha5, GeishaRecShadow, GeishaSource, Shad);
            }

            Geisha2RecShadow.X = Geisha2Rec.X + 40;
            Geisha2RecShadow.Y = Geisha2Rec.Y + 50;
            Geisha2RecShadow.Height = Geisha2Rec.Height / ShadowSize;
            Geisha2RecShadow.Width = Geisha2Rec.Width / ShadowSize;
            if (GeishaMode == 1)
            {
                RivalBatch.Draw(GeishaTexture, Geisha2RecShadow, GeishaSource, Shad);
            }

            if (GeishaMode == 2)
            {
                RivalBatch.Draw(GeishaCrab2, Geisha2RecShadow, GeishaSource, Shad);
            }

            if (GeishaMode == 3)
            {
                RivalBatch.Draw(GeishaCrab, Geisha2RecShadow, GeishaSource, Shad);
            }

            if (GeishaMode == 5)
            {
                RivalBatch.Draw(Geisha5, Geisha2RecShadow, GeishaSource, Shad);
            }


            // Ninja shadows are 50 pixels smaller and offset by (50, 60); the second ninja's
            // shadow is drawn on every call, wherever it is.
            NinjaRecShadow.Height = NinjaRec.Height - 50;
            NinjaRecShadow.Width = NinjaRec.Width - 50;
            NinjaRecShadow.X = NinjaRec.X + 50;
            NinjaRecShadow.Y = NinjaRec.Y + 60;

            if (NinjaMode == 1)
            {
                RivalBatch.Draw(Ninja, NinjaRecShadow, NinjaSource, Shad);
            }
            if (NinjaMode == 2)
            {
                RivalBatch.Draw(Ninja2Tex, NinjaRecShadow, NinjaSource2, Shad);
            }
            if (NinjaMode == 3)
            {
                RivalBatch.Draw(Ninja3Tex, NinjaRecShadow,NinjaSource2, Shad);
            }


            NinjaRecShadow2.Height = NinjaRec2.Height - 50;
            NinjaRecShadow2.Width = NinjaRec2.Width - 50;
            NinjaRecShadow2.X = NinjaRec2.X + 50;
            NinjaRecShadow2.Y = NinjaRec2.Y + 60;
                RivalBatch.Draw(Ninja, NinjaRecShadow2, NinjaSource, Shad);
            

            int i = 0;
            do
            {
                // Hornet shadows are half size and offset by ShadowOffSet; mode 1 is a rotated
                // sprite at 0.4 scale offset by (30, 20), mode 2 the eye sprite, and modes 3 and 4
                // have none.
                HornetRecShadow[i].Height = HornetRec[i].Height / ShadowSize;
                HornetRecShadow[i].Width = HornetRec[i].Width / ShadowSize;
                HornetRecShadow[i].X = HornetRec[i].X + ShadowOffSet;
                HornetRecShadow[i].Y = HornetRec[i].Y + ShadowOffSet;

              

                HornetRecShadowVec[i].X = HornetRec[i].X + 30;
                HornetRecShadowVec[i].Y = HornetRec[i].Y + 20;


                #region Hornet1
                direction2.X = PlayerPos;

                direction2.Y = PlayerPos2;

                direction = direction2 - HornetVec[i];
                HornetRote = (float)Math.Atan2(direction.Y, direction.X);

                if (HornetMode == 1)
                {
                    RivalBatch.Draw(Hornet, HornetRecShadowVec[i], HornetSource, Shad, HornetRote - 1.57f, new Vector2(16f, 27f), 0.4f, SpriteEffects.None, 0f);
                }

                if (HornetMode == 2)
                {
                    if (HornetLeft[i] == true)
                    {
                        RivalBatch.Draw(EyeRight, HornetRecShadow[i], HornetSource2, Shad);
                    }

                    if (HornetLeft[i] == false)
                    {
                        RivalBatch.Draw(EyeLeft, HornetRecShadow[i], HornetSource2, Shad);
                    }

                }
                #endregion 

                i++;
            }
            while (i < HornetAmount);

            i = 0;
            do
            {
                #region Shaddow

                direction2.X = PlayerPos;

                direction2.Y = PlayerPos2;

                // Box-drawn bird shadows use ShadowSize and ShadowOffSet, rotated ones a fixed
                // offset of (50, 70) for snakes and (30, 40) otherwise. This loop runs to
                // BirdAmount inclusive, one past Bird1's range.
                direction = direction2 - BirdVec[i];
                BirdRote = (float)Math.Atan2(direction.Y, direction.X);

                BirdRecShadow[i].Height = BirdRec[i].Height / ShadowSize;
                BirdRecShadow[i].Width = BirdRec[i].Width / ShadowSize;
                BirdRecShadow[i].Y = BirdRec[i].Y + ShadowOffSet;
                BirdRecShadow[i].X = BirdRec[i].X + ShadowOffSet;

                if (BirdMode >= 6)
                {
                    BirdRecShadowVec[i].Y = BirdRec[i].Y + 70;
                    BirdRecShadowVec[i].X = BirdRec[i].X + 50;

                }

                else
                {
                    BirdRecShadowVec[i].Y = BirdRec[i].Y + 40;
                    BirdRecShadowVec[i].X = BirdRec[i].X + 30;
                }


                if (BirdMode == 0)
                {
                    RivalBatch.Draw(AstroidTex, BirdRecShadow[i], BirdSource[i], Shad);
                }

                if (BirdMode == 1)
                {
                    RivalBatch.Draw(Bird2, BirdRecShadow[i], BirdSource[i], Shad);
                }

                if (BirdMode == 2)
                {
                    RivalBatch.Draw(Bird3, BirdRecShadowVec[i], BirdSource[i], Shad, BirdRote - 1.57f, new Vector2(16f, 27f), 0.8f, SpriteEffects.None, 0f);
                }

                if (BirdMode == 3)
                {
                    RivalBatch.Draw(Bird, BirdRecShadow[i], BirdSource[i], Shad);
                }


                if (BirdMode == 4)
                {
                    RivalBatch.Draw(Bird4, BirdRecShadow[i], BirdSource[i], Shad);
                }

                if (BirdMode == 5)
                {
                    RivalBatch.Draw(FloatHead, BirdRecShadowVec[i], BirdSource2[i], Shad, BirdRote - 1.57f, new Vector2(16f, 27f), 0.8f, SpriteEffects.None, 0f);


                }

                if (BirdMode >= 6)
                {
                    RivalBatch.Draw(SnakeTile, BirdRecShadowVec[i], null, Shad, SnakeRote - 1.57f, new Vector2(34f, 35f), 0.8f, SpriteEffects.None, 0f);
                }

                #endregion


                i++;
            }
            while (i <= BirdAmount);

            RivalBatch.End();
        }



        #endregion




        public void SnakeReset()
        {
            if (BirdMode == 6)
            {
                int i = 0;

                do
                {
                    if (i == 0)
                    {
                    Seeker.Y = 80;
                    Seeker.X = -100;
                    Seekerbounce = false;
                        SeekerBounceSpeed = 0;
                    }
                    SnakeBounceSpeed[i] = 0;

                    BirdRec[0].X = Seeker.X - 100;
                    BirdRec[0].Y = Seeker.Y;

                    if (i > 0)
                    {
                        SnakeBounce[i] = false;
                        BirdRec[i].Y = BirdRec[i - 1].Y;
                        BirdRec[i].X = BirdRec[i - 1].X - 20;
                          
                    }
                    i++;
                }

                while (i <= BirdAmount);
            }

            if (BirdMode == 7)
            {
                int i = 0;

                do
                {
                    if (i == 0)
                    {
                        Seeker.Y = 80;
                        Seeker.X = 700;
                        Seekerbounce = false;
                        SeekerBounceSpeed = 0;
                    }
                    SnakeBounceSpeed[i] = 0;

                    BirdRec[0].X = Seeker.X + 100;
                    BirdRec[0].Y = Seeker.Y;

                    if (i > 0)
                    {
                        SnakeBounce[i] = false;
                        BirdRec[i].Y = BirdRec[i - 1].Y;
                        BirdRec[i].X = BirdRec[i - 1].X + 20;
                      
                    }
                    i++;
                }

                while (i <= BirdAmount);
            }

            if (BirdMode == 8)
            {
                int i = 0;

                do
                {
                    if (i == 0)
                    {
                        Seeker.Y = 150;
                        Seeker.X = -100;
                        Seekerbounce = false;
                        SeekerBounceSpeed = 0;
                    }
                    SnakeBounceSpeed[i] = 0;

                    BirdRec[0].X = Seeker.X - 100;
                    BirdRec[0].Y = Seeker.Y;

                    if (i > 0)
                    {
                        SnakeBounce[i] = false;
                        BirdRec[i].Y = BirdRec[i - 1].Y;
                        BirdRec[i].X = BirdRec[i - 1].X - 20;
                     
                    }
                    i++;
                }

                while (i <= BirdAmount);
            }

            if (BirdMode == 9)
            {
                int i = 0;

                do
                {
                    if (i == 0)
                    {
                        Seeker.Y = 150;
                        Seeker.X = 700;
                        Seekerbounce = false;
                        SeekerBounceSpeed = 0;
                    }
                    SnakeBounceSpeed[i] = 0;

                    BirdRec[0].X = Seeker.X + 100;
                    BirdRec[0].Y = Seeker.Y;

                    if (i > 0)
                    {
                        SnakeBounce[i] = false;
                        BirdRec[i].Y = BirdRec[i - 1].Y;
                        BirdRec[i].X = BirdRec[i - 1].X + 20;
                           
                    }
                    i++;
                }

                while (i <= BirdAmount);
            }

            if (BirdMode == 10)
            {
                int i = 0;

                do
                {
                    if (i == 0)
                    {
                        Seeker.Y = 100;
                        Seeker.X = 300;
                        Seekerbounce = false;
                        SeekerBounceSpeed = 0;
                    }
                    SnakeBounceSpeed[i] = 0;

                    BirdRec[0].X = Seeker.X;
                    BirdRec[0].Y = Seeker.Y - 100;

                    if (i > 0)
                    {
                        SnakeBounce[i] = false;
                        BirdRec[i].Y = BirdRec[i - 1].Y - 20;
                        BirdRec[i].X = BirdRec[i - 1].X;
                        
                    }
                    i++;
                }

                while (i <= BirdAmount);
            }

            if (BirdMode ==11)
            {
                int i = 0;

                do
                {
                    if (i == 0)
                    {
                        Seeker.Y = BossRec.Y + (BossRec.Height /2);
                        Seeker.X = BossRec.X + 180;
                        Seekerbounce = false;
                        SeekerBounceSpeed = 0;
                    }
                    SnakeBounceSpeed[i] = 0;

                    BirdRec[0].X = Seeker.X;
                    BirdRec[0].Y = Seeker.Y - 100;

                    if (i > 0)
                    {
                        SnakeBounce[i] = false;
                        BirdRec[i].Y = BirdRec[i - 1].Y - 20;
                        BirdRec[i].X = BirdRec[i - 1].X;

                    }
                    i++;
                }

                while (i <= BirdAmount);
            }
        }
        }
    }
