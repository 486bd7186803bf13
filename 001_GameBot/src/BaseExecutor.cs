/*
 * Base of the executors: each one takes a command number and its arguments and returns a result.
 */
using System;

namespace GameBot
{
    public abstract class BaseExecutor
    {
        public abstract void Init();

        public abstract object Exec(UInt16 p_usCmd, params object[] p_oVal);
    }
}
