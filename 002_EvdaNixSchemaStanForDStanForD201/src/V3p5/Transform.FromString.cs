/*
 * Parses a string into type Ex through the converter registered for Ex in _stringTranformers.
 * Blank input, or a converter result of another type, gives default(Ex), and a type with no
 * registered converter throws NotImplementedException.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        public static Ex To<Ex>(this string x)
        {
            if (string.IsNullOrWhiteSpace(x)) return default(Ex);

            if (_stringTranformers.TryGetValue(typeof(Ex), out var tr))
            {
                var o = tr.Invoke(x);
                return (o is Ex z) ? z : default(Ex);
            }

            throw new NotImplementedException(typeof(Ex).FullName);
        }

        public static Ex[] To<Ex>(this string[] xs) => StanForD2010.Transform.To(xs, To<Ex>);
    }
}
