/*
 * Declares two methods, each taking one string, for reporting progress messages.
 */
using System;

namespace CytaRel
{
    public interface IProgressReporter
    {
        void addMessage(String message);
        void setLastMessage(String message);
    }
    
}
