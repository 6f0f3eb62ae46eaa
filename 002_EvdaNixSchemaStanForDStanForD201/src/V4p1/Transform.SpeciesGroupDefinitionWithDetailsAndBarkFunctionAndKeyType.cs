/*
 * Converts species group definitions from V2p1, V3p0, V3p6 and V4p0 into the V4p1 type that holds
 * keyed bark functions, and also converts the sound knot function they contain. For the three
 * older versions the bark function is converted, given the caller's barkFunctionKey through
 * WithKey and turned into an array with AsArray. V4p0 already holds keyed bark functions, so its
 * dispatch branch ignores the key. Each newer older version adds fields: V3p0 adds stem codes and
 * V3p6 adds the butt log start height. The array overload hands out keys in sequence over the
 * non-default inputs.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <summary>
    /// Функции трансформации.
    /// </summary>
    public static partial class Transform
    {
        /// <summary>Преобразовать данные между версиями.</summary>
        /// <remarks>Для ключа барк-функции создаётся массив с ключевым полем, равным <paramref name="barkFunctionKey"/>.</remarks>
        /// <param name="x">Исходный набор данных</param>
        /// <param name="barkFunctionKey">Ключ для создаваемого массива барк-функции</param>
        /// <returns>Результат преобразования</returns>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndKeyType x, ulong barkFunctionKey) => x switch
        {
            V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType y => y.To(),
            V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType y => y.To(barkFunctionKey),
            V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType y => y.To(barkFunctionKey),
            V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType y => y.To(barkFunctionKey),
            _ => default,
        };

        /// <inheritdoc cref="ISoundKnotFunctionType.To"/>
        public static SoundKnotFunctionType To(this ISoundKnotFunctionType x)
        {
            // A default sound knot function gives default; otherwise its constants, grade and
            // restriction flag are copied and only GradeIncluded needs a conversion.
            if (x.IsDefault()) return default;
            return new()
            {
                ConstantA = x.ConstantA,
                FactorB = x.FactorB,
                FactorC = x.FactorC,
                ToleranceD = x.ToleranceD,
                SoundKnotFunctionGrade = x.SoundKnotFunctionGrade,
                GradeIncluded = x.GradeIncluded.To(),
                modificationRestricted = x.modificationRestricted,
            };
        }

        /// <inheritdoc cref="V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType.To"/>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(this V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType x, ulong barkFunctionKey)
        {
            if (x.IsDefault()) return default;
            // In V2p1 the user ID is a wrapper, so only its Value is taken and a null wrapper
            // gives null. Info and version need the explicit To<InfoType> and To<VersionType>
            // targets. This version has no stem codes or butt log start height, so those target
            // fields stay at their defaults.
            return new()
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<InfoType>(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<VersionType>(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                BarkFunction = WithKey(x.BarkFunction.To(), barkFunctionKey).AsArray<BarkFunctionWithKeyType>(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        /// <inheritdoc cref="V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType.To"/>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(this V3p0.ISpeciesGroupDefinitionWithDetailsAndKeyType x, ulong barkFunctionKey)
        {
            if (x.IsDefault()) return default;
            // Adds stem codes over the V2p1 field set, read from the singular StemCode source
            // member. Info and version use the plain To overloads here.
            return new()
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCodes = x.StemCode.To(),
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                BarkFunction = WithKey(x.BarkFunction.To(), barkFunctionKey).AsArray<BarkFunctionWithKeyType>(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        /// <inheritdoc cref="V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType.To"/>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(this V3p6.ISpeciesGroupDefinitionWithDetailsAndKeyType x, ulong barkFunctionKey)
        {
            if (x.IsDefault()) return default;
            // Adds ButtLogMAXStartHeight on top of the V3p0 field set. The bark function key is
            // handled the same way in all three older versions.
            return new()
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCodes = x.StemCode.To(),
                ButtLogMAXStartHeight = x.ButtLogMAXStartHeight,
                SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
                BarkFunction = WithKey(x.BarkFunction.To(), barkFunctionKey).AsArray<BarkFunctionWithKeyType>(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }

        /// <summary>Преобразовать массив данных между версиями.</summary>
        /// <remarks>Для ключа барк-функции создаётся массив <c>[1, n]</c>, где <c>n</c> - число непустых элементов <paramref name="xs"/>.</remarks>
        /// <param name="xs">Исходный массив наборов данных.</param>
        /// <returns>Результат преобразования</returns>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndKeyType[] xs)
        {
            // A null array gives null, while an array with no non-default items gives default
            // further down.
            if (xs == null) return null;
            // The result is sized for the case where every input is kept and trimmed afterwards. n
            // counts the accepted inputs and is also the next write slot.
            var y = new SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[xs.Length];
            var n = 0;
            for (var i = 0; i < xs.Length; i++)
            {
                if (xs[i].IsDefault()) continue;
                // Keys start at 1 and follow the count of non-default inputs, so for inputs [a,
                // default, b] a gets bark key 1 and b gets key 2.
                var a = xs[i].To((ulong)n + 1);
                // n advances even when the converted item is default, so that slot keeps its
                // default value and later items keep their keys.
                if (!a.IsDefault()) y[n] = a;
                n++;
            }
            // With no non-default input the result is default rather than an empty array.
            if (n == 0) return default;
            // When every input was kept, the array is already full and is returned without
            // copying. Otherwise Array.Resize copies the first n slots into a shorter array, so 5
            // inputs with 2 defaults give length 3.
            if (n == xs.Length) return y;
            Array.Resize(ref y, n);
            return y;
        }

        /// <inheritdoc cref="ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType.To"/>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x) => x switch
        {
            V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType y => y.To(),
            _ => default,
        };

        /// <inheritdoc cref="V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType.To"/>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType To(this V4p0.ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType x)
        {
            // V4p0 already carries keyed bark functions, a plain user ID and a ready key, so these
            // are copied or converted directly and no barkFunctionKey is involved.
            if (x.IsDefault()) return default;
            return new()
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID,
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCodes = x.StemCodes.To(),
                ButtLogMAXStartHeight = x.ButtLogMAXStartHeight,
                SpeciesGroupKey = x.SpeciesGroupKey,
                BarkFunction = x.BarkFunction.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
            };
        }
        /// <inheritdoc cref="ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType.To"/>
        public static SpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] To(this ISpeciesGroupDefinitionWithDetailsAndBarkFunctionAndKeyType[] xs)
            => xs.To(x => x.To());
    }
}
