/*
 * Names three versions as values of one enum.
 */
namespace Pelvirel.Types {
    public enum CmsYear {
        /// <summary>
        /// Declared order gives underlying values 0, 1 and 2.
        /// </summary>
        Version2017, Version2020, Version2024
    }
}
