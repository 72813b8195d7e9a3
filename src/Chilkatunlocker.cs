/*
 * Unlocks the Chilkat Gzip and Rsa components with the code read from the CHILKAT_UNLOCK_CODE
 * environment variable, and hands out two fixed key strings. Each unlock method returns the
 * component's own success flag unchanged, so a caller has to check it before inflating or
 * encrypting. The key strings are packed, so they must be unpacked before an Rsa can import them.
 */
using System;

namespace ChilkatUnlocker
{
    public class Chilkatunlocker
    {
        public bool unlockComponent(Chilkat.Gzip gzip)
        {
            // If the variable is unset, GetEnvironmentVariable returns null and that null is
            // passed on as the unlock code.
            return gzip.UnlockComponent(Environment.GetEnvironmentVariable("CHILKAT_UNLOCK_CODE"));
        }

        public bool unlockComponent(Chilkat.Rsa rsa)
        {
            // Reads the environment variable again on each call, so a value changed between calls
            // is seen.
            return rsa.UnlockComponent(Environment.GetEnvironmentVariable("CHILKAT_UNLOCK_CODE"));
        }

        // The warranty key pair: .NET RSA XML, raw deflate, base64.
        public string privateKey()
        {
            return "TZPHzqJQAIUfyAUdJGFIaFIEKSJtd+kqvV+ffpw/mcksz+Y7JTmcdxeuBQxAsxY8Z/X52qwzPzjt6cARNK1Bb6aqQui3Qro5H1EYp+FSMBO0oWDIRtTMz26s/cS40qh12V/1uQ3DAjGyN4JWMcATe99ZJfYdeUDmLqrecHEbJ6+8yex8BY4bWsdtFdT0PgpC3y8pmmHLpYk2rUOd8qmVyOBjqhz1Wo5KKKOQydYep3l5GJ1g67EsnX9xyN/UnHIMfVd0Cy+4gsgh/yTn8PiAL5Pwcn29FtOInOlyLeuC8b35WPJLRq2lxJ6nqinFyTnysFzp++iFVh9BZYzf3eYutEpjOo263wnMzgyDPEfdX193h+dcfr8jmYizu7W/0PzWolPCigyQQcxEmffcoq2nU78JGFGnDjycT+z1bOqwKJEof+wmULU2FE4GAERu7oln7Ll+MZD9D97lOdnhzT1IjShAMCTGOzWJ9Ala7seYtO1M3SlIOHkGhNNIDI+uFAfyLHvC7UMwj1hSoSxqNHvJ9Ffpe2hmaIBgr58E3oSf+F84J7u8JWSAJXuEAsLHr/FgHOrV6weCvLnvVmxmVwdDy6TjQFBhEO+HkrQ4W2PwI2zb6mHdU38Yg2K/6dkkwqXxl9yCy0+BL5zTu62Y5sLl6/CoyFkTlUA6UFqluqa+U74dGyh6tJ5OlQ/bwfYTmcMAoyTHTljBl89VR+6ypVyAEGptH75pWGqjEUVPcC+zvv/p8c+Ck/kE62HFoGqGB7N/2/DMt4jQpggXOruZIfNKp7vGwgc+yWnRblExYMFWHOIqF8krOw/sSaldTKmPPSVB6JFibn/mjy5+f0JKlhFHyW0yALPG8YQPr8AbnghYYol6voWrS29qmXsqphbHMl4vn6vXs7JMqSDSpfoFF/JeOS/VZhWjklTlz0A8h/z/wt8=";
        }

        /// <summary>
        /// The public half of the pair, packed the same way as privateKey.
        /// </summary>
        public string publicKey()
        {
            return "Tc/JcoIwAIDhB/KQaDtqZ1JmIosYF6KlCtxAIrGGhCUs6dP3VMfjf/t+dPrCW2bOqeiYhfYq70TXWhUtJ+MMwIynapet3bfNgdkH+rvCdVN5bNGYwGDikEi0d1nzMCHbOdx7ww9flpcLA+T6ALCI01kSDMOHG4fUqUAro+Jh9FHQvDg1Oxm6pu4hj8vizOdDjbFSOoPXqfZE1PsS0tvdv4EqnK6dSPk5tOHCfU/6cpy0+ptIHGxix15+IvCvRu5YKcmktvARrxB4JgKvl38=";
        }
    }
}
