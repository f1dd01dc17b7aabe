/*
 * Keeps the score, lives, wave and multiplier state and draws the game's text overlays: the score
 * bar, the wave-complete and game-over screens, the intro lines, the falling maths sum with two
 * decoy answers, the correct and wrong popups, and the timer. Each draw method calls Begin and End
 * on the SpriteBatch it is given, so it must be called outside any other Begin/End pair. Loadinst
 * must run before Maths or RandomSymbol, because both call into Rivalinst. Maths calls Shadow
 * first, so the black copies of the numbers sit under the coloured text.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace SuperKillerHornet
{
   public class Text
    {
		/// <summary>
		/// Starts fully transparent. On each game-over frame PlayerScore adds 4 to every channel
		/// while alpha is under 250, so alpha goes 0, 4, … 248, 252 and the GameOver texture fades
		/// in over 63 frames.
		/// </summary>
		public Color GameOverColor=new Color(0,0,0,0);
		public int IntLives=3;
		public int IntWave=1;
		public int IntMuliply=1;
		public int Chain;
		public Texture2D GameOver;
		public int CurrentLevel;
		public int GameMode; //1=Normal
		public int Continues;
		public int DiffRnd;
		public SpriteFont MathFont;
		public int TextSeed;
		public string StrLives;
		Color color=Color.White;
		public int LevelUp;
		public Vector2 FontPos;

		public string StrScore;
		public Vector2 FirstNumberVector=new Vector2(900,900);
		public Vector2 FirstNumberVectorShadow=new Vector2(900,900);

		public int Difficulty=12; //Random number can only get this amount up to, so the higher the number the harder the determination
		public int IntScore;
		public SpriteFont Font1;
		public SpriteFont Font2;
		public SpriteFont Font3;
		public int IntHighScore;
		public string StrHighScore;

		public bool LevelUpTxt;
		public bool GameOverText; 
		public int TextTick;
		/// <summary>
		/// Counts the frames the wave-complete message has been shown. It resets to 0 once it
		/// passes 100.
		/// </summary>
		int LevelUpTxtTick;
		public int CountinTick;
		public bool Reload;
		public bool StartGame;
		public string StrWave;
		public string StrMuliply;
		//Maths Text
		public int FirstNumber;
		public int IntFirstNumber;
		public string StrFirstNumber;
		public int IntDisp1;
		public string StrDisp1;
		public int IntDisp2;
		public string StrDisp2;
		public bool Answer;
		Rival Rivalinst;
		PowerUp PowerUpInst;
		public int Final;
		/// <summary>
		/// Chooses the mode of Maths. When false, operands and decoys are rolled. When true, the
		/// real result is computed and the decoys are drawn.
		/// </summary>
		public bool BooAnswer;

		public Vector2 DecoyTxt1=new Vector2(900,900);
		public Vector2 DecoyTxt2=new Vector2(900,900);
		public Vector2 DecoyTxt1Shadow=new Vector2(900,900);
		public Vector2 DecoyTxt2Shadow=new Vector2(900,900);
		string StrFirstDecoyNumber="";
		string StrSecondDecoyNumber="";
		public int FirstDecoyNumber;
		public int SecondDecoyNumber;
		/// <summary>
		/// Ranges map to operators: 1–99 is "+", 100–199 is "X", 200–299 is "-". RandomSymbol and
		/// Maths both test these ranges.
		/// </summary>
		public int Symbol;
		public string StrSymbol;
		/// <summary>
		/// Correct and Wrong both move this popup position down by 1 on every call; neither resets
		/// it.
		/// </summary>
		public Vector2 CorrecRec=new Vector2(300,550);
		public int CorrectTick;
		public string EqualSign;
		public Vector2 SumPos=new Vector2(265,20);
		public Vector2 TimerPos=new Vector2(260,415);
		public int Textcolortick;
		public Color TimerColor=new Color(255,255,255,200);
		public int AlphaCorrect=255;
		public int AlphaWrong=255;
		public bool ColorToggle;
		public Color TextColor=new Color(180,180,255,255);
		public string FirstIntroTxt;
		public string SecondIntroTxt;
		public string ThirdIntroTxt;
		public bool ShowMulti;
		public int IntTimer=150;
		public string StrTimer;
		public bool NewHighScore;
		/// <summary>
		/// Must be called before Maths or RandomSymbol, or Rivalinst is still null when they use
		/// it.
		/// </summary>
		public void Loadinst()
		{
			Rivalinst=new Rival();
		    PowerUpInst=new PowerUp();
		}
		
		public void PlayerScore(SpriteBatch TextBatch)
		{
			if(IntMuliply>6){
			   IntMuliply=6;
			}
			// Only R is tested for the turn-around. Starting from 180, R climbs to 201, flips to
			// falling, drops to 124, then flips back, so the pulse cycles between 124 and 201.
			if(!ColorToggle)
			{
				TextColor.R++;
				TextColor.B++;
				TextColor.G++;		
			}
			else{
				TextColor.R--;
				TextColor.B--;
				TextColor.G--;		
				}
			if(TextColor.R>200)
			{
				ColorToggle=true;			
			}
			if(TextColor.R<125)
			{
				ColorToggle=false;			
			}
			FontPos.X=120;
			FontPos.Y=20;
		 	TextBatch.Begin();
			StrScore=IntScore.ToString();
			StrHighScore=IntHighScore.ToString();
			StrWave=IntWave.ToString();
			StrLives=IntLives.ToString();
			StrMuliply=IntMuliply.ToString();
			FontPos.X=100;
			FontPos.Y=30;
			TextBatch.DrawString(Font1, StrScore,FontPos,Color.White);
			
			if(IntMuliply<6)
			{
				color=Color.White;
			}
			FontPos.Y=65;
			if(IntMuliply<6)
			{
				TextBatch.DrawString(Font1, "X "+StrMuliply,FontPos,color);
			}
			if(IntMuliply==6)
			{
				TextBatch.DrawString(Font1, "MAX ",FontPos,Color.Red);
			}

			FontPos.X=420;
			FontPos.Y=20;
			FontPos.Y=30;
			TextBatch.DrawString(Font1, StrHighScore,FontPos,Color.White);

			FontPos.X=300;
			// IntWave already holds the next wave, so it is lowered only for the text and then
			// restored. With IntWave 3 the message reads "Wave 2 Completed!".
			if(LevelUpTxt&&!GameOverText)
			{
				FontPos.X=250;
				FontPos.Y=200;
				IntWave--;
				StrWave=IntWave.ToString();
				TextBatch.DrawString(Font1, "Wave "+StrWave+" Completed!",FontPos,Color.White);
				IntWave++;
				LevelUpTxtTick++;
				if(LevelUpTxtTick>100)
				{
					LevelUpTxt=false;
			     	LevelUpTxtTick=0;
				}
			}
			// TextTick drives the game-over sequence. Frames 81–159 show either the new-high-score
			// line or the player's score. From frame 160 on, the restart and exit options are
			// shown.
			if(GameOverText&&GameOverText)
			{
				FontPos.X=250;
				FontPos.Y=200;
				if(GameOverColor.A<250)
				{
				  GameOverColor.A+=4;
				  GameOverColor.R+=4;
				  GameOverColor.G+=4;
				  GameOverColor.B+=4;
				}
				TextBatch.Draw(GameOver,new Vector2(80,70),GameOverColor);
				if(TextTick>80&&TextTick<160)
				{
					FontPos.X=210;
					if(NewHighScore)
					{
						TextBatch.DrawString(Font2, "   NEW HIGH SCORE! ",FontPos,TextColor);
					}
					FontPos.X=220;
					if(!NewHighScore)
					{
						TextBatch.DrawString(Font2, "  You Scored "+StrScore,FontPos,Color.White);
					}
				}
				if(TextTick>80)
				{
				  FontPos.X=190;
				  FontPos.Y=390;
				  FontPos.Y=420;
				}
				if(TextTick>=160)
				{
				  FontPos.X=220;
				  FontPos.Y=200;
				 
				  // The restart-level option appears only with continues left and CurrentLevel
				  // from 2 to 6.
				  if(Continues>0&&CurrentLevel>1&&CurrentLevel<7)
				  {
				 	 TextBatch.DrawString(Font2, "Y to Restart Level ("+Continues+")",FontPos,TextColor);
				  }
				  FontPos.Y=230;
				 
				  TextBatch.DrawString(Font2, "O to Restart Game ",FontPos,TextColor);
				  FontPos.Y=260;
				 
				  TextBatch.DrawString(Font2, "A to Exit",FontPos,TextColor);
				}
				// Nothing in this class resets TextTick, so the timing above counts from whatever
				// value it holds when game over begins.
				TextTick++;
			}
			TextBatch.End();
		}
	   /// <summary>
	   /// The intro lines are drawn while CountinTick is checked before it is incremented. Starting
	   /// from 0, StartGame is set on the 252nd call, when CountinTick is 251. After that, calls
	   /// draw nothing.
	   /// </summary>
	   public void CountIn(SpriteBatch  TextBatch)
		{
			TextBatch.Begin();
			if(!StartGame)
			{
				FontPos.X=100;
				FontPos.Y=200;
				TextBatch.DrawString(Font2, FirstIntroTxt,FontPos,TextColor);
				FontPos.Y=230;
				TextBatch.DrawString(Font2, SecondIntroTxt,FontPos,TextColor);
				FontPos.Y=260;
				TextBatch.DrawString(Font2, ThirdIntroTxt,FontPos,TextColor);
				if(CountinTick>250)
				{
					StartGame=true;
				}
				CountinTick++;
			}
			TextBatch.End();
		}
		
		public void Maths(SpriteBatch TextBatch)
		{
			Shadow(TextBatch);
			TextBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			if(!BooAnswer)
			{
				// While the number is below Y 480 and no first operand is stored, a new operator
				// is rolled every frame.
				if(FirstNumberVector.Y>480)
				{
					if(IntDisp1==0)
					{
						RandomSymbol();
					}
					TextSeed++;
				}
				// Past Y 790, decoys and a new first number are re-rolled every frame. The decoy
				// range depends on the operator. Subtraction uses −Difficulty to Difficulty, and
				// addition uses 1 to Difficulty. Multiplication uses a roll times Difficulty, so
				// with Difficulty 12 the decoys are multiples of 12.
				if(FirstNumberVector.Y>790)
				{
				    if(Symbol>=200&&Symbol<300)
					{
						FirstDecoyNumber=Rivalinst.randomiser(-Difficulty,Difficulty,TextSeed);
						TextSeed++;
						SecondDecoyNumber=Rivalinst.randomiser(-Difficulty,Difficulty,TextSeed);
						TextSeed++;
					}
					if(Symbol>=1&&Symbol<100)
					{
						FirstDecoyNumber=Rivalinst.randomiser(1,Difficulty,TextSeed);
						TextSeed++;
						SecondDecoyNumber=Rivalinst.randomiser(1,Difficulty,TextSeed);
						TextSeed++;
					}
					if(Symbol>=100&&Symbol<200)
					{
						FirstDecoyNumber=(Rivalinst.randomiser(1,Difficulty,TextSeed)*Difficulty);
						TextSeed++;
						SecondDecoyNumber=(Rivalinst.randomiser(1,Difficulty,TextSeed)*Difficulty);
						TextSeed++;
					}
					// TextSeed is advanced between randomiser calls so that each call gets a
					// different seed value.
					TextSeed++;
					IntFirstNumber=Rivalinst.randomiser(1,Difficulty,TextSeed);
					TextSeed++;
				}
			}
			// IntFirstNumber becomes the true result of IntDisp1 and IntDisp2 under the chosen
			// operator. For example, 7 X 3 gives 21.
			if(BooAnswer)
			{
				StrDisp1=IntDisp1.ToString();				
				if(Symbol>=1&&Symbol<100)
				{
				IntFirstNumber=IntDisp1+IntDisp2;
				}
				if(Symbol>=100&&Symbol<200)
				{
				IntFirstNumber=IntDisp1*IntDisp2;
				}
				if(Symbol>=200&&Symbol<300)
				{
				IntFirstNumber=IntDisp1-IntDisp2;
				}
			    // A decoy that matches the answer is moved away from it, the first by +5 and the
			    // second by −5. A decoy of 21 against an answer of 21 becomes 26.
			    if(FirstDecoyNumber==IntFirstNumber)
				{
					FirstDecoyNumber+=5;
				}
			    if(SecondDecoyNumber==IntFirstNumber)
				{
					SecondDecoyNumber-=5;
				}
				StrFirstDecoyNumber=FirstDecoyNumber.ToString();
				StrSecondDecoyNumber=SecondDecoyNumber.ToString();
				DecoyTxt1Shadow.X=DecoyTxt1.X;
				DecoyTxt1Shadow.Y=DecoyTxt1.Y;
				DecoyTxt2Shadow.X=DecoyTxt2.X;
				DecoyTxt2Shadow.Y=DecoyTxt2.Y;
				TextBatch.DrawString(MathFont, StrFirstDecoyNumber,DecoyTxt1,TextColor);
				TextBatch.DrawString(MathFont, StrSecondDecoyNumber,DecoyTxt2,TextColor);
			}
			StrFirstNumber=IntFirstNumber.ToString();
			// Until the first operand is stored, the operator is appended to the falling number,
			// so 7 is drawn as "7+".
			if(IntDisp1==0)
			{		
				TextBatch.DrawString(MathFont, StrFirstNumber+StrSymbol,FirstNumberVector,TextColor);
			}
			else{
				TextBatch.DrawString(MathFont, StrFirstNumber,FirstNumberVector,TextColor);				
			}
			if(IntDisp1>0)
			{
				StrDisp1=IntDisp1.ToString();
			}
			else{
				StrDisp1="";
			}
			if(IntDisp2>0)
			{
				StrDisp2=IntDisp2.ToString();
				EqualSign="=";
			}
			else{
				StrDisp2="";
				EqualSign="";
			}
			// The sum line grows as operands arrive: "7+" at first, then "7+3=". It is drawn black
			// at scale 1.1 and then light green on top, which gives an outline.
			if(IntDisp1>0)
			{
				TextBatch.DrawString(MathFont, StrDisp1+StrSymbol+StrDisp2+EqualSign,SumPos,Color.Black,0.0f,new Vector2(1,1),1.1f,SpriteEffects.None,0f);
				TextBatch.DrawString(MathFont, StrDisp1+StrSymbol+StrDisp2+EqualSign,SumPos,Color.LightGreen);				
			}
			TextBatch.End();
		}
		/// <summary>
		/// DiffRnd sets the upper bound of the operator roll from the multiplier. A wider range
		/// lets Symbol reach the X and minus bands. The seed is IntScore plus TextSeed, so a change
		/// in score changes the roll.
		/// </summary>
		public void RandomSymbol()
		{
			TextSeed++;
			if(IntMuliply<=1) 
			{
					DiffRnd=100;//Only +
			}
			if(IntMuliply>1&&IntMuliply<4) 
			{
					DiffRnd=200;//+ & X
			}
			if(IntMuliply>=4) 
			{
					DiffRnd=299;//+ & X & -
			}

			Symbol=Rivalinst.randomiser(1,DiffRnd,IntScore+TextSeed);
			if(Symbol>=1&&Symbol<100) 
			{
					StrSymbol="+";//+
			}
			if(Symbol>=100&&Symbol<200) 
			{
					StrSymbol="X";//X
			}
			if(Symbol>=200&&Symbol<300) 
			{
					StrSymbol="-";//-
			}
		}
		
		/// <summary>
		/// Alpha drops by 5 per call and is clamped to 0–255, so from 255 the popup is gone after
		/// 51 calls. GameMode 1 shows the chain count; any other mode shows the time bonus.
		/// AlphaCorrect is not reset here.
		/// </summary>
		public void Correct(SpriteBatch TextBatch)
		{
			AlphaCorrect-=5;
			CorrecRec.Y+=1;
			TextBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			if(GameMode==1){ //Normal
			TextBatch.DrawString(Font1,Chain+" Chain!!!",CorrecRec,new Color(150,150,255,((int)MathHelper.Clamp(AlphaCorrect,0,255))));
			}
			else{
			TextBatch.DrawString(Font1,"+35 Secs",CorrecRec,new Color(150,150,255,((int)MathHelper.Clamp(AlphaCorrect,0,255))));			
			}
			TextBatch.End();
		}
		/// <summary>
		/// Mirrors Correct with AlphaWrong and a red tint. GameMode 1 shows "Wrong!!!"; other modes
		/// show the 5-second penalty.
		/// </summary>
		public void Wrong(SpriteBatch TextBatch)
		{
			AlphaWrong-=5;
			CorrecRec.Y+=1;
			TextBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			if(GameMode==1){ //Normal
			TextBatch.DrawString(Font1,"Wrong!!!",CorrecRec,new Color(255,150,150,((int)MathHelper.Clamp(AlphaWrong,0,255))));
			}
			else{
			TextBatch.DrawString(Font1,"-5 Secs",CorrecRec,new Color(255,150,150,((int)MathHelper.Clamp(AlphaWrong,0,255))));			
			}
			TextBatch.End();
		}
		public void ShowTimer(SpriteBatch TextBatch)
		{
		    // Below 50, green drops to 106 and blue to 0, while red stays 255 and alpha stays 200.
		    // This tints the timer as time runs low.
		    if(IntTimer<50) 
			{
					TimerColor.B=0;
					TimerColor.G=106;
			}
			else
			{						
					TimerColor.B=255;
					TimerColor.G=255;
			}
			TextBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			StrTimer=IntTimer.ToString();
			TimerPos.X=90;
			TextBatch.DrawString(MathFont, "Time: "+StrTimer,TimerPos,TimerColor);
			TextBatch.End();
		}
		
		/// <summary>
		/// Maths calls this before it refreshes StrFirstNumber and the decoy strings. The shadows
		/// therefore use the strings from the previous Maths call.
		/// </summary>
		public void Shadow(SpriteBatch TextBatch)
		{
			TextBatch.Begin(SpriteSortMode.Deferred, BlendState.NonPremultiplied);
			if(BooAnswer)
			{
				TextBatch.DrawString(MathFont, StrFirstDecoyNumber,DecoyTxt1,new Color(0,0,0,255),0.0f,new Vector2(1,1),1.1f,SpriteEffects.None,0f);
				TextBatch.DrawString(MathFont, StrSecondDecoyNumber,DecoyTxt2,new Color(0,0,0,255),0.0f,new Vector2(1,1),1.1f,SpriteEffects.None,0f);
			}
			if(IntDisp1==0)
			{		
				TextBatch.DrawString(MathFont, StrFirstNumber+StrSymbol,FirstNumberVector,new Color(0,0,0,255),0.0f,new Vector2(1,1),1.1f,SpriteEffects.None,0f);
			}
			else{
				TextBatch.DrawString(MathFont, StrFirstNumber,FirstNumberVector,new Color(0,0,0,255),0.0f,new Vector2(1,1),1.1f,SpriteEffects.None,0f);				
			}
			TextBatch.End();
		}
	}
}
