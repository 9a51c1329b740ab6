/*
 * Event arguments that carry one integer status value, set through the constructor.
 */
using System;

namespace WindowsFormsApplication1
{
    public class ValueChangedEventArgs : EventArgs
    {
        public int status { get; set; }
        public ValueChangedEventArgs(int newValue)
        {
            status = newValue;
        }
    }
}
