/*
 * Starts background music from a number request. Game code sets PlayTime to a value from 1 to 13
 * and calls Music, which plays the song field paired with that value and then sets PlayTime to 15.
 * Since 15 matches no branch, later calls leave the song running until PlayTime is set again.
 */
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Media;

namespace SuperKillerHornet
{
    class Audio
    {
        public Song Driven;
        public Song Tunneled;
        public Song Trial;
        public Song Emergence;
        public Song BringEmOut;
        public Song NewTune;
        public Song Dylan1;
        public Song Dylan2;
        public Song Dylan3;
        public Song Dylan4;
        public Song Dylan5;
        public Song bossbattle;
        public Song Ending;

        /// <summary>
        /// Request code read by Music: 1 to 13 each pick one song, 15 marks a request already
        /// served, and 0, 14 or any other value starts nothing.
        /// </summary>
        public int PlayTime;

        public void Music()
        {
            // At most one branch fires per call, because every branch sets PlayTime to 15; for
            // example 9 plays Dylan3, and the later checks for 10 to 13 then see 15.
            if (PlayTime == 1)
            {
                MediaPlayer.Play(Driven);
                PlayTime = 15;
            }

            // Value 5 is the music box's Classic OST row.
            if (PlayTime == 5)
            {
                MediaPlayer.Play(Trial);
                PlayTime = 15;
            }

            if (PlayTime == 3)
            {
                MediaPlayer.Play(BringEmOut);
                PlayTime = 15;
            }

            if (PlayTime == 4)
            {
                MediaPlayer.Play(Emergence);
                PlayTime = 15;
            }

            if (PlayTime == 2)
            {
                MediaPlayer.Play(Tunneled);
                PlayTime = 15;
            }

            if (PlayTime == 6)
            {
                MediaPlayer.Play(NewTune);
                PlayTime = 15;
            }

            if (PlayTime == 7)
            {
                MediaPlayer.Play(Dylan1);
                PlayTime = 15;
            }

            if (PlayTime == 8)
            {
                MediaPlayer.Play(Dylan2);
                PlayTime = 15;
            }

            if (PlayTime == 9)
            {
                MediaPlayer.Play(Dylan3);
                PlayTime = 15;
            }

            if (PlayTime == 10)
            {
                MediaPlayer.Play(Dylan4);
                PlayTime = 15;
            }

            if (PlayTime == 11)
            {
                MediaPlayer.Play(Dylan5);
                PlayTime = 15;
            }

            if (PlayTime == 12)
            {
                MediaPlayer.Play(bossbattle);
                PlayTime = 15;
            }

            if (PlayTime == 13)
            {
                MediaPlayer.Play(Ending);
                PlayTime = 15;
            }

            // Set on every call, even when no song was started, so the current song loops until a
            // new request replaces it.
            MediaPlayer.IsRepeating = true;
        }
    }
}
