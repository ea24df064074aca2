/*
 * Holds the fields of a customer message and rebuilds them from tab-separated text, one name and
 * value per line, by matching each name against the class's public properties through reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Beltadex.ZakupProgramu
{
    public class ZapiszKomunikatOdKlientaHelper
    {
        public Guid UidId { get; set; }
        public int IdProgramu { get; set; }
        public string WersjaProgramuJakoTekst { get; set; }
        public string IdWygenerowanyPrzezProgram { get; set; }
        public string KomunikatOdKlienta { get; set; }

        /// <summary>
        /// Returns null for null or empty text; otherwise it returns an object, with properties
        /// missing from the text left at their defaults.
        /// </summary>
        public static ZapiszKomunikatOdKlientaHelper DeserializeFromFlatFile(string fileContent)
        {
            if (string.IsNullOrEmpty(fileContent))
            {
                return null;
            }

            ZapiszKomunikatOdKlientaHelper result = null;

            using (StringReader reader = new StringReader(fileContent))
            {
                result = new ZapiszKomunikatOdKlientaHelper();

                Dictionary<string, PropertyInfo> propertyDictionary = new Dictionary<string, PropertyInfo>();
                // Maps each public property name to its PropertyInfo, so each line's name is
                // looked up case-sensitively.
                Array.ForEach(typeof(ZapiszKomunikatOdKlientaHelper).GetProperties(), pi => { propertyDictionary.Add(pi.Name, pi); });

                string line;

                // Reading stops at the first empty line, so anything after a blank line is
                // ignored.
                while ((line = reader.ReadLine()) != null && !string.IsNullOrEmpty(line))
                {
                    string[] lineParts = line.Split('\t');
                    // A line without exactly one tab, including one whose value itself contains a
                    // tab, is skipped, as is a name that matches no property; a repeated name
                    // overwrites the earlier value.
                    if (lineParts.Length == 2)
                    {
                        string propertyName = lineParts[0];
                        string propertyValueAsString = lineParts[1];

                        PropertyInfo propertyInfo = null;
                        if (propertyDictionary.TryGetValue(propertyName, out propertyInfo))
                        {
                            if (propertyInfo.PropertyType == typeof(int))
                            {
                                int propertyValueAsInt = 0;
                                // A failed parse leaves 0, so the line IdProgramu, tab, abc sets
                                // IdProgramu to 0 instead of failing.
                                int.TryParse(propertyValueAsString, out propertyValueAsInt);
                                propertyInfo.SetValue(result, propertyValueAsInt, null);
                            }
                            else if (propertyInfo.PropertyType == typeof(Guid))
                            {
                                // Unlike the int case, malformed Guid text throws a
                                // FormatException out of this method.
                                propertyInfo.SetValue(result, new Guid(propertyValueAsString), null);
                            }
                            else if (propertyInfo.PropertyType == typeof(string))
                            {
                                propertyInfo.SetValue(result, propertyValueAsString, null);
                            }
                            else
                            {
                                throw new ApplicationException("Metoda ZapiszKomunikatOdKlientaHelper.DeserializeFlatFile() - nieznany typ w pliku");
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
