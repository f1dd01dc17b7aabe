/*
 * Turns gamepad one into store-menu navigation. Each frame UpdateFocus keeps the last pad state
 * and reads a new one. The product, receipt and pause updates then test presses against that same
 * pair of states. Buttons are linked left and right through Mappings, and list positions are
 * clamped indices. Presses of A or Start reach listeners only through the OnClick event.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace SuperKillerHornet
{
    /// <summary>
    /// Moves the focus between the store buttons and through the product and receipt lists with the
    /// pad, and raises OnClick for the focused button.
    /// </summary>
    public class FocusManager
    {
        public class ButtonMapping
        {
            public ButtonSprite Left;
            public ButtonSprite Right;
        }

        public class ClickEventArgs : EventArgs
        {
            public ButtonSprite Button;
        }

        public event EventHandler<ClickEventArgs> OnClick;

        public ButtonSprite SelectedButton;
        public Dictionary<ButtonSprite, ButtonMapping> Mappings = new Dictionary<ButtonSprite, ButtonMapping>();
        public int SelectedProductIndex;
        public int SelectedReceiptIndex;

        private GamePadState currentState;
        private GamePadState previousState;

        private bool Pressed(Buttons button)
        {
            // Counts a press only on the frame the button goes down, so holding it does not
            // repeat.
            return currentState.IsButtonDown(button) && previousState.IsButtonUp(button);
        }

        private void Click(ButtonSprite button)
        {
            if (OnClick != null)
            {
                OnClick(this, new ClickEventArgs { Button = button });
            }
        }

        /// <summary>
        /// Called first each frame: reads the pad, moves along the mappings on d-pad left/right and
        /// clicks the focused button on A.
        /// </summary>
        public void UpdateFocus()
        {
            // The other updates never read the pad themselves, so they see a press only after this
            // call has refreshed both states in the same frame.
            previousState = currentState;
            currentState = GamePad.GetState(PlayerIndex.One);

            ButtonMapping mapping;
            // A focused button with no entry in Mappings cannot move, but A still clicks it below.
            if (SelectedButton != null && Mappings.TryGetValue(SelectedButton, out mapping))
            {
                // Left wins when both directions are pressed in the same frame.
                if (Pressed(Buttons.DPadLeft) && mapping.Left != null)
                {
                    SelectedButton = mapping.Left;
                }
                else if (Pressed(Buttons.DPadRight) && mapping.Right != null)
                {
                    SelectedButton = mapping.Right;
                }
            }

            if (Pressed(Buttons.A))
            {
                // This still raises OnClick when SelectedButton is null, so handlers can receive a
                // null Button.
                Click(SelectedButton);
            }
        }

        private int MoveIndex(int index, int count)
        {
            if (Pressed(Buttons.DPadUp))
            {
                index--;
            }
            if (Pressed(Buttons.DPadDown))
            {
                index++;
            }
            // Up and down pressed together cancel out, and the result is clamped to 0..count-1.
            // For example, index 2 with count 3 and down pressed gives 3, which clamps to 2. A
            // count of 0 or less gives 0.
            return Math.Max(0, Math.Min(index, count - 1));
        }

        public void UpdateProductFocus(int count)
        {
            SelectedProductIndex = MoveIndex(SelectedProductIndex, count);
        }

        public void UpdateReceiptFocus(int count)
        {
            SelectedReceiptIndex = MoveIndex(SelectedReceiptIndex, count);
        }

        public void UpdatePauseFocus(ButtonSprite pauseButton)
        {
            // Start clicks the given button without changing SelectedButton.
            if (Pressed(Buttons.Start))
            {
                Click(pauseButton);
            }
        }
    }
}
