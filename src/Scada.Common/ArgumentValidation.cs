using System;

namespace Scada.Common
{
    /// <summary>
    /// Guards for the arguments of methods and constructors.
    /// </summary>
    public static class ArgumentValidation
    {
        /// <summary>
        /// Throws an <see cref="ArgumentNullException"/> when the value is null.
        /// </summary>
        public static void Validate(string argumentName, object argumentValue)
        {
            if (argumentValue == null)
                throw new ArgumentNullException(argumentName);
        }

        /// <summary>
        /// Throws when the string is null or empty.
        /// </summary>
        public static void ValidateString(string argumentName, string argumentValue)
        {
            Validate(argumentName, argumentValue);

            if (argumentValue.Length == 0)
                throw new ArgumentException("The string must not be empty.", argumentName);
        }

        /// <summary>
        /// Throws an <see cref="ArgumentOutOfRangeException"/> when the value is less than the minimum.
        /// </summary>
        public static void ValidateInt(string argumentName, int argumentValue, int minValue)
        {
            if (argumentValue < minValue)
                throw new ArgumentOutOfRangeException(argumentName, argumentValue,
                    string.Format("The value must be at least {0}.", minValue));
        }

        /// <summary>
        /// Throws when the path is empty or not a valid file path; the file need not exist.
        /// </summary>
        public static void ValidateFilePath(string argumentName, string filePath)
        {
            ValidateString(argumentName, filePath);

            if (filePath.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0 || string.IsNullOrEmpty(System.IO.Path.GetFileName(filePath)))
                throw new ArgumentException(string.Format("'{0}' is not a valid file path.", filePath), argumentName);
        }

        /// <summary>
        /// Throws when the path is empty or not a valid directory path.
        /// </summary>
        public static void ValidateDirectoryPath(string argumentName, string directoryPath)
        {
            ValidateString(argumentName, directoryPath);

            if (directoryPath.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0)
                throw new ArgumentException(string.Format("'{0}' is not a valid directory path.", directoryPath), argumentName);
        }

        /// <summary>
        /// Validates the argument and returns it cast to <typeparamref name="T"/>; null when it is of another type.
        /// </summary>
        public static T ValidateAndCastToObject<T>(string argumentName, object argumentValue)
            where T : class
        {
            Validate(argumentName, argumentValue);

            return argumentValue as T;
        }
    }
}
