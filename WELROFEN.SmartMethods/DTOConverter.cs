/*
 * Copies data between objects and other forms: DataTable rows, DataSets, XML, JSON and objects of
 * another type, mostly by reflecting over public instance properties. Filling from a row matches
 * each property's DbFieldAttribute entries against the requested table name, and against the
 * property path when it walks into nested objects, then passes the raw cell to SetValue, which
 * converts it to the property's type. ToDataSet runs the other way and builds one row of typed
 * columns. The table name "Table1" switches both directions to a mode that uses every property
 * under its upper-cased name, so the two round-trip. Object-to-object copies pair properties by
 * name through GenerateProperties and ConvertDTOInternal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Dynamic;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml.Serialization;
using System.Xml;

namespace WELROFEN.SmartMethods
{
  /// <summary>
  /// Holds no state, so its members can be called in any order and from several threads on
  /// different objects. Most public members are extension methods on object, byte[] or string, so
  /// they show up on every type wherever this namespace is imported.
  /// </summary>
  public static class DTOConverter
  {
    #region FillDTO(Methods for DataTable -> DTO)
    /// <summary>
    /// Fills a list of DTOs of a specific type from a table within a dataset (the table name is being read from the DbFieldAttribute.TableName property)
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dt">Source DataTable</param>
    /// <returns></returns>
    public static List<T> FillDTOs<T>(DataTable dt) where T : new()
    {
      // The list is created before the checks, so a null table or one with an empty TableName
      // gives an empty list, never null. The table's own name is what the DbField attributes are
      // matched against.
      List<T> dtoList = new List<T>();
      if (dt != null && !string.IsNullOrEmpty(dt.TableName))
      {
        foreach (DataRow row in dt.Rows)
        {
          // Each row gets a new T from FillDTO. A row that throws ends the whole call, and the
          // rows already converted are lost with the local list.
          dtoList.Add(DTOConverter.FillDTO<T>(row, dt.TableName));
        }
      }

      return dtoList;
    }

    /// <summary>
    /// Fills a list of DTOs of a specific type from a table within a dataset (the table name is being read from the DbFieldAttribute.TableName property)
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dt">Source DataTable</param>
    /// <returns></returns>
    public static List<T> FillDTOsDirty<T>(DataTable dt) where T : new()
    {
      // Same walk as FillDTOs, but each row goes through FillDTODirty. That path skips missing
      // columns, resets string and Nullable properties on DBNull and evaluates @SYSDATE(n)
      // markers.
      List<T> dtoList = new List<T>();
      if (dt != null && !string.IsNullOrEmpty(dt.TableName))
      {
        foreach (DataRow row in dt.Rows)
        {
          dtoList.Add(DTOConverter.FillDTODirty<T>(row, dt.TableName));
        }
      }

      return dtoList;
    }

    /// <summary>
    /// Fills a list of DTOs of a specific type from a table within a dataset
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dt">Source DataTable</param>
    /// <param name="tableName">Name of the instance table in the dt parameter</param>
    /// <returns></returns>
    public static List<T> FillDTOs<T>(DataTable dt, string tableName) where T : new()
    {
      // The explicit tableName lets the DataTable carry any name, or none. Unlike the one-argument
      // overload there is no check for an empty name: a null tableName only matches attributes
      // whose TableName is also null, and "Table1" switches to the upper-cased property name mode.
      List<T> dtoList = new List<T>();
      if (dt != null)
      {
        foreach (DataRow row in dt.Rows)
        {
          dtoList.Add(DTOConverter.FillDTO<T>(row, tableName));
        }
      }

      return dtoList;
    }

    /// <summary>
    /// Fills a list of DTOs of a specific type from a table within a dataset
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dt">Source DataTable</param>
    /// <param name="tableName">Name of the instance table in the dt parameter</param>
    /// <returns></returns>
    public static List<T> FillDTOsDirty<T>(DataTable dt, string tableName) where T : new()
    {
      // Dirty counterpart of the overload above. Rows are converted in order with the given name,
      // and the DataTable's own name plays no part.
      List<T> dtoList = new List<T>();
      if (dt != null)
      {
        foreach (DataRow row in dt.Rows)
        {
          dtoList.Add(DTOConverter.FillDTODirty<T>(row, tableName));
        }
      }

      return dtoList;
    }

    /// <summary>
    /// Fills a target DTO (from its type) with it's representation in the given table (first row) in a DataSet. This method only uses the first row of the first DataTable in the DataSet!
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dt">Source DataTable</param>
    /// <returns></returns>
    public static T FillDTO<T>(DataTable dt) where T : new()
    {
      // Only row 0 is read. A null table, an empty TableName or a table without rows returns
      // default(T), which is null for class types, so callers must check before using the result.
      T returnValue = default(T);
      if (dt != null && !string.IsNullOrEmpty(dt.TableName) && dt.Rows.Count > 0)
      {
        returnValue = FillDTO<T>(dt.Rows[0], dt.TableName);
      }

      return returnValue;
    }

    /// <summary>
    /// Fills a target DTO (from its type) with it's representation in the given table (first row) in a DataSet. This method only uses the first row of the first DataTable in the DataSet!
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dt">Source DataTable</param>
    /// <param name="tableName">Name of the instance table in the dt parameter</param>
    /// <returns></returns>
    public static T FillDTO<T>(DataTable dt, string tableName) where T : new()
    {
      // Like the overload above, but the attribute lookup uses tableName instead of dt.TableName.
      // With no rows the result is default(T), not an empty new T.
      T returnValue = default(T);
      if (dt != null && dt.Rows.Count > 0)
      {
        returnValue = FillDTO<T>(dt.Rows[0], tableName);
      }

      return returnValue;
    }

    /// <summary>
    /// Fills a target DTO (from its type) with it's representation in the given table (first row) in a DataSet.
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dr">Source Row</param>
    /// <param name="tableName">Name of the instance table in the dr.DataSet.Tables parameter collection</param>
    /// <returns></returns>
    public static T FillDTO<T>(DataRow dr, string tableName) where T : new()
    {
      // T is built with its parameterless constructor before filling. Properties whose column is
      // absent in "Table1" mode, or whose cell is DBNull, therefore keep the constructor's values.
      // A null basePropertyName means only attributes with an empty BaseProperty apply at the top
      // level.
      T baseClass = new T();
      FillDTOInternal(dr, baseClass, null, tableName);
      return baseClass;
    }

    public static T FillDTODirty<T>(DataRow dr, string tableName) where T : new()
    {
      // Same as FillDTO(row, tableName) but through the dirty rules. A column missing from the row
      // is skipped instead of throwing.
      T baseClass = new T();
      FillDTOInternalDirty(dr, baseClass, null, tableName);
      return baseClass;
    }

    public static void MergeDTODirty(DataRow dr, object dto, string tableName)
    {
        // Fills an object that already exists instead of a new one, so every property the row does
        // not reach keeps its current value. The properties inspected are those of dto's runtime
        // type.
        FillDTOInternalDirty(dr, dto, null, tableName);
    }

    public static void MergeFrom<T>(this T targetDto, T sourceDto) where T : new()
    {
      // Copies every public instance property of sourceDto onto targetDto by name through
      // ConvertDTOInternal. A null value in the source overwrites the target's value too. When
      // both objects have the same runtime type, each pair of properties has the same type, so
      // values are assigned as they are and nested objects and lists end up shared between the two
      // objects.
      if (sourceDto != null && targetDto != null)
      {
        List<PropertyInfo> targetProperties = null;
        PropertyInfo[] sourceProperties = null;
        // GenerateProperties puts the source's properties as a list into its first out argument
        // and the target's as an array into its second. The locals here therefore carry each
        // other's names, but they reach ConvertDTOInternal in the slots it expects.
        GenerateProperties(sourceDto, targetDto, out targetProperties, out sourceProperties, false);
        ConvertDTOInternal(sourceDto, targetDto, targetProperties, sourceProperties);
      }
    }

    public static string GetColumnTypeByClass(object dto,string tableName, string columnName)
    {
      // Returns the label of the column type for the property mapped to tableName.columnName,
      // judged from the property's current value and not its declared type. The result stays empty
      // for a null dto, for no matching property, and for value types outside the chain below,
      // such as decimal or long.
      string returnValue = "";
      if (dto != null)
      {
        PropertyInfo[] properties = dto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        foreach (PropertyInfo property in properties)
        {
          // GetCustomAttributes returns one entry per DbFieldAttribute, so a property can map to
          // several tables, and each one is checked here.
          object[] dbfields = property.GetCustomAttributes(typeof(DbFieldAttribute), false);
          if (dbfields.Length != 0)
          {
            foreach (DbFieldAttribute me in dbfields)
            {
              if (me.TableName == tableName && me.ColumnName == columnName)
              {
                // An int? property holding 5 reports "Int", while the same property holding null
                // reports "" because it is not a string type. Enums report "Int", as in the column
                // ToDataSet builds for them.
                object value = property.GetValue(dto, null);
                if (value == null)
                {
                  // Matching on the upper-cased full name catches System.String and also any other
                  // type whose full name contains STRING, such as System.Text.StringBuilder.
                  if (property.PropertyType.FullName.ToUpper().Contains("STRING"))
                  {
                    returnValue = "String";
                  }
                }
                else
                {
                  if (value is bool)
                  {
                    returnValue = "Bool";
                  }
                  else
                  {
                    if (value is string)
                    {
                      returnValue = "String";
                    }
                    else
                    {
                      if (value is double)
                      {
                        returnValue = "Double";
                      }
                      else
                      {
                        if (value is Int32)
                        {
                          returnValue = "Int";
                        }
                        else
                        {
                          if (value is DateTime)
                          {
                            returnValue = "DateTime";
                          }
                          else
                          {
                            if (value is Enum)
                            {
                              returnValue = "Int";
                            }
                          }
                        }
                      }
                    }
                  }
                }
                // This break only leaves the attribute loop. The property loop keeps going, so a
                // later property mapped to the same table and column would replace the label
                // already found.
                break;
              }
            }
          }
        }
      }

      return returnValue;
    }

    public static void FillDTO(DataSet ds, object baseClass, string tableName, out string ex)
    {
      // Missing tables or columns do not throw here. They are collected as text lines in ex. An
      // exception thrown while converting is caught, and its message replaces everything gathered
      // in ex so far.
      ex = "";
      try
      {
        FillDTOInternal(ds, baseClass, null, tableName, ref ex);
      }
      catch (Exception exc)
      {
        ex = exc.Message;
      }
    }

    /// <summary>
    /// Reads only row 0 of ds.Tables[tableName]. For every property attribute that matches the
    /// table and BaseProperty, a missing table or column appends a line to ex and the property's
    /// next attribute is tried. A found column copies its non-DBNull value and ends the search for
    /// that property. Properties without attributes are walked into as nested objects.
    /// </summary>
    private static void FillDTOInternal(DataSet ds, object dto, string basePropertyName, string tableName, ref string ex)
    {
      if (dto != null)
      {
        int rowIdx = 0;
        PropertyInfo[] properties = dto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        foreach (PropertyInfo property in properties)
        {
          object[] dbfields = property.GetCustomAttributes(typeof(DbFieldAttribute), false);
          if (dbfields.Length != 0)
          {
            foreach (DbFieldAttribute me in dbfields)
            {
              if (me.TableName == tableName)
              {
                if (string.IsNullOrEmpty(me.BaseProperty) || basePropertyName == me.BaseProperty)
                {
                  if (ds.Tables.Contains(tableName))
                  {
                    if (ds.Tables[tableName].Columns.Contains(me.ColumnName))
                    {
                      // rowIdx is never changed, so a table without rows throws here. The public
                      // FillDTO then catches it and reports the message through ex.
                      object value = ds.Tables[tableName].Rows[rowIdx][me.ColumnName];
                      if (value != null && value != DBNull.Value)
                      {
                        SetValue(dto, property, value, me);
                      }

                      // The break sits only on the found-column path. The two error paths fall
                      // through to the property's next attribute, so one property can add several
                      // lines to ex.
                      break;
                    }
                    else
                    {
                      ex += "Error while reading DTO '" + dto.GetType()?.ToString() + "', column \"" +
                            me.ColumnName + "\" is not available in table \"" + me.TableName + "\"" +
                            Environment.NewLine;
                    }
                  }
                  else
                  {
                    ex += "Error while reading DTO '" + dto.GetType()?.ToString() + "', table \"" +
                          me.TableName + "\" is not available in DataSet (column \"" + me.ColumnName + "\")" +
                          Environment.NewLine;
                  }
                }
              }
            }
          }
          else
          {
            // Walks into nested objects that are classes other than string and lack IgnoreDbField.
            // The nested object must already exist, so it has to be created by the owner's
            // constructor, and lists or arrays (IEnumerable) are skipped. The property name
            // becomes basePropertyName, so only nested attributes whose BaseProperty is empty or
            // equals that name match.
            if (property.PropertyType.IsClass && property.PropertyType.Name != "String" &&
                property.GetCustomAttributes(typeof(IgnoreDbField), false).Length == 0)
            {
              object value = property.GetValue(dto, null);
              if (value != null && !(value is IEnumerable))
              {
                FillDTOInternal(ds, value, property.Name, tableName, ref ex);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Fills dto from one row. In attribute mode a column that the row lacks throws, unlike the
    /// dirty variant. DBNull cells leave the property alone, and nested objects are filled
    /// recursively with their property name as the base property.
    /// </summary>
    private static void FillDTOInternal(DataRow dr, object dto, string basePropertyName, string tableName)
    {
      if (dto != null)
      {
        PropertyInfo[] properties = dto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        foreach (PropertyInfo property in properties)
        {
          string targetColumnName = "";
          // For the table name "Table1", no attribute lookup takes place and the column is the
          // upper-cased property name, as ToDataSet names it. A property without such a column, or
          // with DBNull in it, keeps its constructor value.
          if (tableName == "Table1")
          {
            targetColumnName = property.Name.ToUpper();
            object value = dr.Table.Columns.Contains(targetColumnName) ? dr[targetColumnName] : null;
            if (value != null && value != DBNull.Value)
            {
              SetValue(dto, property, value, null);
            }
          }
          else
          {
            // Only the DbFieldAttribute entries declared on the property are read here, and the
            // first one whose table and BaseProperty match decides the column.
            object[] dbfields = property.GetCustomAttributes(typeof(DbFieldAttribute), false);
            if (dbfields.Length != 0)
            {
              foreach (DbFieldAttribute me in dbfields)
              {
                if (me.TableName == tableName)
                {
                  if (string.IsNullOrEmpty(me.BaseProperty) || basePropertyName == me.BaseProperty)
                  {
                    targetColumnName = me.ColumnName;
                    object value = null;
                    try
                    {
                      // The DataRow indexer throws for an unknown column name. The catch rethrows
                      // a plain Exception carrying the column name and the original message, so
                      // the caller learns which mapping failed.
                      value = dr[targetColumnName];
                    }
                    catch (Exception ex)
                    {
                      throw new Exception("Error reading column '" + targetColumnName + "', maybe it's not available in DataTable!!" + Environment.NewLine + ex.Message);
                    }
                    if (value != null && value != DBNull.Value)
                    {
                      SetValue(dto, property, value, me);
                    }

                    // Stops after the first matching attribute. A property with two attributes for
                    // the same table and base property is filled from one column only.
                    break;
                  }
                }
              }
            }
            else
            {
              // Same rule for walking into nested objects as in the DataSet variant. In "Table1"
              // mode this branch is never reached, so that mode fills only the top-level object.
              if (property.PropertyType.IsClass && property.PropertyType != typeof(string) &&
                  property.GetCustomAttributes(typeof(IgnoreDbField), false).Length == 0)
              {
                object value = property.GetValue(dto, null);
                if (value != null && !(value is IEnumerable))
                {
                  FillDTOInternal(dr, value, property.Name, tableName);
                }
              }
            }
          }
        }
      }
    }

    private static void FillDTOInternalDirty(DataRow dr, object dto, string basePropertyName, string tableName)
    {
      if (dto != null)
      {
        PropertyInfo[] properties = dto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        foreach (PropertyInfo property in properties)
        {
          object[] dbfields = property.GetCustomAttributes(typeof(DbFieldAttribute), false);

          if (dbfields.Length != 0)
          {
            foreach (DbFieldAttribute me in dbfields)
            {
              if (me.TableName == tableName)
              {
                if (string.IsNullOrEmpty(me.BaseProperty) || basePropertyName == me.BaseProperty)
                {
                  string targetColumnName = me.ColumnName;
                  object value = null;

                  // A missing column ends the work on this property. It keeps its value, and its
                  // other attributes are not tried, because break leaves the attribute loop.
                  if (!dr.Table.Columns.Contains(targetColumnName))
                  {
                    break;
                  }
                  else
                  {
                    value = dr[targetColumnName];
                  }

                  if (value != null && value != DBNull.Value)
                  {
                    // The text is upper-cased before the prefix test, so "@sysdate(-7)" also
                    // matches. Replace strips the prefix and every closing parenthesis, leaving
                    // "-7" here.
                    string sValue = value.ToString().ToUpper();
                    if (sValue.StartsWith("@SYSDATE("))
                    {
                      object valProp = property.GetValue(dto, null);
                      // The marker only applies when the property already holds a DateTime, which
                      // covers a DateTime? that has a value, since it boxes to DateTime. For a
                      // null or non-date property the marker is dropped, and the raw text never
                      // reaches SetValue.
                      if (valProp == null || !(valProp is DateTime))
                      {
                        break;
                      }
                      else
                      {
                        // The date is counted from DateTime.Today, so its time part is midnight
                        // plus any fraction of a day. For example, "@SYSDATE(0.5)" gives today at
                        // 12:00 and "@SYSDATE(-7)" gives midnight a week ago.
                        double days = Converter.ParseDoubleNvl(sValue.Replace("@SYSDATE(", "").Replace(")", ""));
                        DateTime targetDate = DateTime.Today.AddDays(days);
                        property.SetValue(dto, targetDate, null);
                        break;
                      }
                    }
                    else
                    {
                      SetValue(dto, property, value, me);
                    }
                  }
                  else
                  {
                    // For DBNull, string and Nullable properties are reset through SetValue with
                    // null, while other value types keep their value. A string ends up as the
                    // empty string, because SetValue uses Convert.ToString, which turns null into
                    // "". A Nullable enum is set to null.
                    if (Nullable.GetUnderlyingType(property.PropertyType) != null || property.PropertyType == typeof(string))
                    {
                      SetValue(dto, property, null, me);
                    }
                  }

                  break;
                }
              }
            }
          }
          else
          {
            if (property.PropertyType.IsClass && property.PropertyType != typeof(string) &&
                property.GetCustomAttributes(typeof(IgnoreDbField), false).Length == 0)
            {
              object value = property.GetValue(dto, null);
              if (value != null && !(value is IEnumerable))
              {
                // Nested objects are filled with FillDTOInternal, not the dirty variant. Below the
                // top level, missing columns throw, DBNull cells leave properties alone and
                // @SYSDATE markers go to SetValue as text.
                FillDTOInternal(dr, value, property.Name, tableName);
              }
            }
          }
        }
      }
    }
    #endregion

    #region FromXml(Methods for DTO by XML conversion)

    /// <summary>
    /// Converts an XML Datacontainer (bytearray) to a specific type
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="xmlContent">xml bytearray</param>
    /// <returns></returns>
    public static T FromXml<T>(this byte[] xmlContent) where T : new()
    {
      // null input gives default(T). Otherwise XmlSerializer reads the bytes and works out their
      // encoding from a byte order mark or the XML declaration. Malformed XML or a root element
      // that does not match T throws from Deserialize.
      T result = default(T);
      if (xmlContent != null)
      {
        using (MemoryStream ms = new MemoryStream(xmlContent))
        {
          // A new XmlSerializer is built for typeof(T) on each call, and nothing is reused between
          // calls.
          XmlSerializer serializer = new XmlSerializer(typeof(T));          
          result = (T)serializer.Deserialize(ms);
        }
      }

      return result;
    }

    /// <summary>
    /// Converts an XML text to a specific type
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="xmlText">xml text</param>
    /// <param name="encoding"></param>
    /// <returns></returns>
    public static T FromXml<T>(this string xmlText, Encoding encoding = null) where T : new()
    {
      T result = default(T);
      if (xmlText != null)
      {
        // The string is turned back into bytes with this encoding before parsing. An encoding
        // named in the text's XML declaration has to fit those bytes, or the reader may fail to
        // switch encodings.
        if (encoding == null) encoding = Encodings.UTF8;
        result = FromXml<T>(encoding.GetBytes(xmlText));
      }

      return result;
    }

    /// <summary>
    /// Creates a DTO from a serialized xml file
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="path">path of the source file</param>
    /// <returns></returns>
    public static T FromXmlFile<T>(string path) where T : new()
    {
      T result = default(T);

      // File.ReadAllBytes throws for a missing or unreadable path, so this method does not return
      // default(T) in that case. The whole file is read into memory before it is deserialized.
      byte[] source = File.ReadAllBytes(path);
      if (source != null)
      {
        result = FromXml<T>(source);
      }

      return result;
    }



    /// <summary>
    /// Saves a DTO as an indented UTF-8 XML file
    /// </summary>
    /// <param name="obj">DTO</param>
    /// <param name="fullPath">path of the target file</param>
    public static void ToXmlFile(this object obj, string fullPath)
    {
        // Writes the file indented, with an XML declaration, the serializer's default namespace
        // prefixes and the default indent characters.
        ToXmlFile(obj, fullPath, Encodings.UTF8, true, false, false, null);
    }

    /// <summary>
    /// Saves a DTO as an XML file
    /// </summary>
    /// <param name="obj">DTO</param>
    /// <param name="fullPath">path of the target file</param>
    /// <param name="encoding">Encoder name (e.g. Encoding.UTF8)</param>
    /// <param name="indented">false to place all nodes in one single line (false = default)</param>
    /// <param name="omitXmlDeclaration">true = don't create definition node of the xml content</param>
    /// <param name="withZeroNamespace">true to clear internal namespace filling of xml</param>
    /// <param name="indentChars">XML definition notation</param>
    public static void ToXmlFile(this object obj, string fullPath, Encoding encoding, bool indented = false, bool omitXmlDeclaration = false, bool withZeroNamespace = false, string indentChars = null)
    {
      // FileMode.Create replaces an existing file. If Serialize throws, the file stays behind with
      // whatever was written before the failure.
      using (FileStream fs = new FileStream(fullPath, FileMode.Create))
      {
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = indented;
        settings.OmitXmlDeclaration = omitXmlDeclaration;
        settings.Encoding = encoding;
        // When indentChars is null, XmlWriterSettings keeps its default indent of two spaces.
        if (indentChars != null)
        {
          settings.IndentChars = indentChars;
        }

        using (XmlWriter xmlWriter = XmlWriter.Create(fs, settings))
        {
          XmlSerializer serializer = new XmlSerializer(obj.GetType());
          // The namespace set holds only an empty prefix, and it is passed in place of the
          // serializer's default prefix set. This controls which xmlns attributes end up on the
          // root element.
          if (withZeroNamespace)
          {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new XmlQualifiedName[] { new XmlQualifiedName(string.Empty, "urn:GarletixDefaultNamespace") });
            serializer.Serialize(xmlWriter, obj, ns);
          }
          else
          {
            serializer.Serialize(xmlWriter, obj);
          }

          // Closing the XmlWriter flushes its buffer into the FileStream, so the flush and close
          // of the stream below see the complete document.
          xmlWriter.Close();
        }

        fs.Flush();
        fs.Close();
      }
    }

    /// <summary>
    /// Converts a DTO to an XML string (default encoding = UTF-8)
    /// </summary>
    /// <param name="obj">DTO</param>
    /// <returns></returns>
    public static string ToXml(this object obj)
    {
      // Delegates to ToXml(obj, false), which means single-line UTF-8 output with declaration and
      // default namespaces.
      return ToXml(obj, false);
    }

    /// <summary>
    /// Converts a DTO to an XML string (default encoding = UTF-8)
    /// </summary>
    /// <param name="obj">DTO</param>
    /// <param name="indented">false to place all nodes in one single line (false = default)</param>
    /// <returns></returns>
    public static string ToXml(this object obj, bool indented)
    {
      // Fixes the encoding to Encodings.UTF8 and leaves the namespace and indent settings at their
      // defaults.
      return ToXml(obj, Encodings.UTF8, indented, false, false, null);
    }

    /// <summary>
    /// Converts a DTO to an XML string
    /// </summary>
    /// <param name="obj">DTO</param>
    /// <param name="encoding">Encoder name (e.g. Encoding.UTF8)</param>
    /// <param name="indented">false to place all nodes in one single line (false = default)</param>
    /// <param name="omitXmlDeclaration">true = don't create definition node of the xml content</param>
    /// <param name="withZeroNamespace">true to clear internal namespace filling of xml</param>
    /// <param name="indentChars">XML definition notation</param>
    /// <returns></returns>
    public static string ToXml(this object obj, Encoding encoding, bool indented, bool omitXmlDeclaration = false, bool withZeroNamespace = false, string indentChars = null)
    {
      string returnValue = null;
      using (MemoryStream ms = new MemoryStream())
      {
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = indented;
        settings.OmitXmlDeclaration = omitXmlDeclaration;
        settings.Encoding = encoding;
        if (indentChars != null)
        {
          settings.IndentChars = indentChars;
        }

        // The writer goes to a MemoryStream instead of a StringWriter, so the XML declaration
        // names the chosen encoding, and the bytes are then decoded with that same encoding.
        using (XmlWriter xmlWriter = XmlWriter.Create(ms, settings))
        {
          XmlSerializer serializer = new XmlSerializer(obj.GetType());
          if (withZeroNamespace)
          {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new XmlQualifiedName[] { new XmlQualifiedName(string.Empty, "urn:GarletixDefaultNamespace") });
            serializer.Serialize(xmlWriter, obj, ns);
          }
          else
          {
            serializer.Serialize(xmlWriter, obj);
          }

          // The writer buffers internally. Closing it before ms.ToArray makes sure the array holds
          // the whole document and not just the part flushed so far.
          xmlWriter.Close();
          byte[] result = ms.ToArray();
          returnValue = encoding.GetString(result);
        }
      }

      return returnValue;
    }

    /// <summary>
    /// Converts a DTO to an byte[] (Full data container--> for sql server image property)
    /// </summary>
    /// <param name="obj">DTO</param>
    /// <returns></returns>
    public static byte[] ToXmlContent(this object obj)
    {
      // Same bytes as ToXmlContent with Encodings.UTF8, no indentation, a declaration and the
      // default namespaces.
      return ToXmlContent(obj, Encodings.UTF8);
    }

    /// <summary>
    /// Converts a DTO to an byte[] (Full data container--> for sql server image property)
    /// </summary>
    /// <param name="obj">DTO</param>
    /// <param name="encoding">Encoder name (e.g. Encoding.UTF8)</param>
    /// <param name="indented">false to place all nodes in one single line (false = default)</param>
    /// <param name="omitXmlDeclaration">true = don't create definition node of the xml content</param>
    /// <param name="withZeroNamespace">true to clear internal namespace filling of xml</param>
    /// <param name="indentChars">XML definition notation</param>
    /// <returns></returns>
    public static byte[] ToXmlContent(this object obj, Encoding encoding, bool indented = false, bool omitXmlDeclaration = false, bool withZeroNamespace = false, string indentChars = null)
    {
      // Returns the serialized document as raw bytes, so nothing is lost to decoding. A null obj
      // throws at GetType.
      byte[] returnValue = null;
      using (MemoryStream ms = new MemoryStream())
      {
        XmlWriterSettings settings = new XmlWriterSettings();
        settings.Indent = indented;
        settings.OmitXmlDeclaration = omitXmlDeclaration;
        settings.Encoding = encoding;
        if (indentChars != null)
        {
          settings.IndentChars = indentChars;
        }

        using (XmlWriter xmlWriter = XmlWriter.Create(ms, settings))
        {
          XmlSerializer serializer = new XmlSerializer(obj.GetType()); ;
          if (withZeroNamespace)
          {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new XmlQualifiedName[] { new XmlQualifiedName(string.Empty, "urn:GarletixDefaultNamespace") });
            serializer.Serialize(xmlWriter, obj, ns);
          }
          else
          {
            serializer.Serialize(xmlWriter, obj);
          }

          // The writer is closed before ToArray for the same reason as in ToXml: its buffered
          // output must be in the stream first.
          xmlWriter.Close();
          returnValue = ms.ToArray();
        }
      }

      return returnValue;
    }

    public static string ToXmlDebug(this object sourceDto, bool indent = false, bool omitXmlDeclaration = false, bool withInternalMembers = false)
    {
      // Builds a readable XML-like dump by hand from property values instead of using
      // XmlSerializer. The object therefore needs no serializer attributes and no parameterless
      // constructor. A null object gives null, not an empty string.
      string returnValue = null;
      if (sourceDto != null)
      {
        StringBuilder sb = new StringBuilder();
        ToXmlDebugInternal(sourceDto, sb, indent, 0, omitXmlDeclaration, null, null, withInternalMembers);
        returnValue = sb.ToString();
      }

      return returnValue;
    }

    /// <summary>
    /// Walks an object graph and appends one element per value. Lists get a wrapper element with
    /// one child per item. DataSets are embedded through GetXml. Other classes expand into their
    /// non-null public properties, and strings and value types become text elements. Each level
    /// adds two spaces of indentation when indent is set.
    /// </summary>
    private static void ToXmlDebugInternal(this object sourceDto, StringBuilder sb, bool indent = false, int indentValue = 0, bool omitXmlDeclaration = false, List<PropertyInfo> sourceProperties = null, string parentPropertyName = null, bool withInternalMembers = false)
    {
      if (sourceDto != null)
      {
        // The builder is empty only on the outermost call, so the declaration is written once, at
        // the start of the text.
        if (sb.Length == 0 && !omitXmlDeclaration)
        {
          sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
          if (indent)
          {
            sb.AppendLine();
          }
        }

        string padding = "";
        if (indent)
        {
          // indentValue counts spaces. For example, a property two levels deep is called with 4
          // and gets four spaces in front of it.
          for (int i = 0; i < indentValue; i++)
            padding += " ";
        }

        Type sourceType = sourceDto.GetType();
        // Nested values are named after their property, while the root and list items, which are
        // called without a name, use their type name. For example, a List<Order> in a property
        // Orders gives <Orders> holding one <Order> per item.
        string propertyName = parentPropertyName ?? sourceType.Name;

        // The IList test comes first, so arrays and lists always become wrapper elements. Null
        // items are skipped without leaving an empty element.
        if (sourceDto is IList)
        {
          sb.AppendLine(padding + "<" + propertyName + ">");

          List<PropertyInfo> xSourceProperties = null;
          foreach (object item in (IList)sourceDto)
          {
            if (item != null)
            {
              if (xSourceProperties == null)
              {
                var targetProperties = default(PropertyInfo[]);
                GenerateProperties(item, null, out xSourceProperties, out targetProperties);
              }

              ToXmlDebugInternal(item, sb, indent, indentValue + 2, omitXmlDeclaration, null, null);
            }
          }

          sb.AppendLine(padding + "</" + propertyName + ">");
        }
        else
        {
          if (sourceDto is DataSet)
          {
            sb.AppendLine(padding + "<" + propertyName + ">");
            // GetXml returns the DataSet as one string. Splitting it on line breaks lets each line
            // get the current padding, so the embedded XML lines up with its surroundings.
            string[] lines = ((DataSet) sourceDto).GetXml().Replace("\r\n", "\n").Split(new char[] {'\n'});
            foreach (string line in lines)
            {
              sb.AppendLine(padding + line);
            }
            sb.AppendLine(padding + "</" + propertyName + ">");
          }
          else
          {
            // Any other class, such as a dictionary or any object that is not an IList, is
            // expanded through its public instance properties. A property whose value is null is
            // left out entirely.
            if (sourceType.IsClass && !(sourceDto is string))
            {
              if (sourceProperties == null)
              {
                var targetProperties = default(PropertyInfo[]);
                GenerateProperties(sourceDto, null, out sourceProperties, out targetProperties);
              }

              sb.AppendLine(padding + "<" + propertyName + ">");

              if (sourceProperties.HasValues())
              {
                foreach (PropertyInfo sourceProperty in sourceProperties)
                {
                  object value = sourceProperty.GetValue(sourceDto, null);
                  if (value != null)
                  {
                    // The child call gets the property name as its element name, and it reflects
                    // over the child's properties itself because no list is passed in.
                    ToXmlDebugInternal(value, sb, indent, indentValue + 2, omitXmlDeclaration, null, sourceProperty.Name);
                  }
                }
              }

              sb.AppendLine(padding + "</" + propertyName + ">");
            }
            else
            {
              // Strings, numbers, enums and dates become one element each, using ToString. Their
              // format therefore follows the current culture, so 1.5 may appear as 1,5.
              sb.AppendLine(padding + "<" + propertyName + ">" + sourceDto?.ToString() + "</" + propertyName + ">");
            }
          }
        }
      }
    }
    #endregion

    #region toJson, FromJson (Methods for DTO by JSON conversion)
    /// <summary>
    /// Converts a DTO to a Json string
    /// </summary>
    /// <param name="dto"></param>
    /// <param name="encoding"></param>
    /// <returns></returns>
    public static string ToJson(this object dto, Encoding encoding = null)
    {
      // A null dto throws at GetType. DataContractJsonSerializer writes UTF-8 bytes, and encoding
      // only decodes those bytes back into a string.
      string returnValue = null;
      using (MemoryStream ms = new MemoryStream())
      {
        if (encoding == null) encoding = Encodings.UTF8;
        // The serializer is built for the runtime type, so a derived object is written with all
        // its own data members and not just those of a declared base type.
        DataContractJsonSerializer ser = new DataContractJsonSerializer(dto.GetType());
        ser.WriteObject(ms, dto);
        returnValue = encoding.GetString(ms.ToArray());
        ms.Close();
      }

      return returnValue;
    }

    /// <summary>
    /// Converts a JSON string into a DTO
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="json">Source json string</param>
    /// <param name="encoding">Encoder name (e.g. Encoding.UTF8)</param>
    /// <returns></returns>
    public static T FromJson<T>(this string json, Encoding encoding = null) where T : new()
    {
      // A null json string gives default(T). Otherwise the text is encoded to bytes with encoding,
      // Encodings.UTF8 by default, and DataContractJsonSerializer reads T from them.
      T result = default(T);
      if (json != null)
      {
        if (encoding == null) encoding = Encodings.UTF8;
        using (MemoryStream ms = new MemoryStream(encoding.GetBytes(json)))
        {
          DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(T));
          result = (T)ser.ReadObject(ms);
        }
      }

      return result;
    }
    #endregion

    #region CreateDataSet, CreateDataTable (Methods for DTO -> DataSet/ DataTable conversion)
    /// <summary>
    /// Converts a DTO to a DataSet
    /// </summary>
    /// <param name="dto">DataTransferObject</param>
    /// <param name="tableName">Tablename in dataset</param>
    /// <returns></returns>
    public static DataSet ToDataSet(this object dto, string tableName)
    {
      // An empty name falls back to "Table1", which turns on the mode where every public property
      // becomes an upper-cased column. That is the same mode FillDTO uses to read such a table
      // back.
      if (string.IsNullOrEmpty(tableName))
      {
        tableName = "Table1";
      }

      DataSet returnValue = new DataSet();
      returnValue.Tables.Add(new DataTable(tableName));
      // One empty row is added before filling, because the private ToDataSet writes every value
      // into row 0 and never adds rows itself.
      returnValue.Tables[0].Rows.Add(returnValue.Tables[0].NewRow());
      ToDataSet(dto, tableName, null, returnValue);

      return returnValue;
    }

    /// <summary>
    /// Converts a DTO to a DataTable
    /// </summary>
    /// <param name="dto">DataTransferObject</param>
    /// <param name="tableName">(optional) Tablename in datatable - if empty, then the TableName attribute will be usd</param>
    /// <returns></returns>
    public static DataTable ToDataTable(this object dto, string tableName = null)
    {
      DataTable returnValue = null;

      // A null object throws at once here, while ToDataSet(dto, name) instead returns a DataSet
      // with one empty row.
      if (dto == null)
      {
        throw new ArgumentNullException(nameof(dto));
      }

      if (string.IsNullOrEmpty(tableName))
      {
        // With no name given, the first TableNameAttribute on the object's type supplies it. Its
        // TableName then also selects which DbField attributes create columns.
        object[] t = dto.GetType().GetCustomAttributes(typeof(TableNameAttribute), false);
        if (t != null && t.Length > 0)
        {
          tableName = ((TableNameAttribute)t.GetValue(0)).TableName;
        }
      }
      if (string.IsNullOrEmpty(tableName))
      {
        tableName = "Table1";
      }

      DataSet ds = new DataSet();
      returnValue = new DataTable(tableName);
      // The table is placed in a throwaway DataSet because the private ToDataSet looks the table
      // up by name there. The returned table stays attached to that DataSet.
      ds.Tables.Add(returnValue);
      ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
      ToDataSet(dto, tableName, null, ds);
      return returnValue;
    }
    #endregion

    #region ToDataSet:: private
    /// <summary>
    /// Adds one column per mapped property to ds.Tables[tableName] and stores the value in row 0.
    /// Both public callers create that table and row first. In attribute mode, class-typed
    /// properties without attributes are walked into with their name as the base property.
    /// </summary>
    private static void ToDataSet(this object dto, string tableName, string basePropertyName, DataSet ds)
    {
      if (dto != null)
      {
        DataTable dt = ds.Tables[tableName];
        int rowIdx = 0;

        PropertyInfo[] properties = dto.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        foreach (PropertyInfo property in properties)
        {
          bool createColumn = false;
          string targetColumnName = "";

          // In "Table1" mode no attributes are read and nested objects are not walked into. A
          // class-typed property becomes a single string column, because it falls through the type
          // chain below.
          if (tableName == "Table1")
          {
            createColumn = true;
            targetColumnName = property.Name.ToUpper();
          }
          else
          {
            object[] dbfields = property.GetCustomAttributes(typeof(DbFieldAttribute), false);
            if (dbfields.Length != 0)
            {
              foreach (DbFieldAttribute me in dbfields)
              {
                if (me.TableName == tableName)
                {
                  if (string.IsNullOrEmpty(me.BaseProperty) || basePropertyName == me.BaseProperty)
                  {
                    // Two properties mapped to the same column throw. For example, two nested
                    // objects whose attributes name the same column, with no BaseProperty to tell
                    // them apart, end the conversion here.
                    if (dt.Columns.Contains(me.ColumnName))
                    {
                      throw new Exception("Column exists already in DataSet ( " + me.ColumnName + " ) !!");
                    }

                    createColumn = true;
                    targetColumnName = me.ColumnName;
                    break;
                  }
                }
              }
            }
            else
            {
              // The check excludes strings, collections (ICollection) and properties marked
              // IgnoreDbField. A null nested object is passed on as well, but it adds nothing
              // because the recursive call returns at once for null.
              if (property.GetCustomAttributes(typeof(IgnoreDbField), false).Length == 0 && property.PropertyType.IsClass && property.PropertyType.Name != "String")
              {
                object value = property.GetValue(dto, null);
                if (!(value is ICollection))
                {
                  ToDataSet(value, tableName, property.Name, ds);
                }
              }
            }
          }

          if (createColumn)
          {
            object obj = property.GetValue(dto, null);
            if (obj == null)
            {
              // Without a value the type cannot be determined,
              // so only string properties get a column
              if (property.PropertyType.FullName.ToUpper().Contains("STRING"))
              {
                // A null int? or DateTime? gets no column at all. FillDTO in "Table1" mode then
                // leaves that property unchanged, while in attribute mode reading the missing
                // column throws.
                dt.Columns.Add(targetColumnName, typeof(string));
                dt.Rows[rowIdx][targetColumnName] = DBNull.Value;
              }
            }
            else
            {
              // The first matching type wins. Enums become Int32 columns, and long, float, Guid
              // and every other unlisted type become string columns.
              if (obj is bool)
              {
                dt.Columns.Add(targetColumnName, typeof(bool));
              }
              else
              {
                if (obj is string)
                {
                  dt.Columns.Add(targetColumnName, typeof(string));
                }
                else
                {
                  if (obj is double)
                  {
                    dt.Columns.Add(targetColumnName, typeof(double));
                  }
                  else
                  {
                    if (obj is decimal)
                    {
                      dt.Columns.Add(targetColumnName, typeof(decimal));
                    }
                    else
                    {
                      if (obj is Int32)
                      {
                        dt.Columns.Add(targetColumnName, typeof(Int32));
                      }
                      else
                      {
                        if (obj is DateTime)
                        {
                          dt.Columns.Add(targetColumnName, typeof(DateTime));
                        }
                        else
                        {
                          if (obj is Enum)
                          {
                            dt.Columns.Add(targetColumnName, typeof(Int32));
                          }
                          else
                          {
                            dt.Columns.Add(targetColumnName, typeof(string));
                          }
                        }
                      }
                    }
                  }
                }
              }

              // The value goes into row 0, which is the only row the public callers create.
              dt.Rows[rowIdx][targetColumnName] = obj;
            }
          }
        }
      }
    }

    #endregion

    #region SetValue, ApplyOriginalValues, ConvertDTOInternal, GenerateProperties
    /// <summary>
    /// Converts targetValue to the property's type and assigns it. Nullable&lt;T&gt; types go
    /// through the Converter parse helpers, plain types through Convert, and enums by number or by
    /// name. Any failure inside is rethrown as one Exception that names the property, its type, the
    /// value and whether the type is Nullable.
    /// </summary>
    public static void SetValue(object dto, PropertyInfo property, object targetValue, DbFieldAttribute dbField)
    {
      Type type = property.PropertyType;

      // Only Nullable<T> value types give an underlying type here. string takes the non-Nullable
      // branch, where a null value is still allowed.
      Type nullableType = Nullable.GetUnderlyingType(property.PropertyType);

      try
      {
        if (nullableType != null)
        {
          // Nullable
          if (type == typeof(bool?))
          {
            property.SetValue(dto, Converter.ParseBoolN(targetValue, true), null);
          }
          else
          {
            if (nullableType.IsEnum || property.PropertyType.IsEnum)
            {
              if (targetValue == null || targetValue == DBNull.Value)
              {
                property.SetValue(dto, null, null);
              }
              else
              {
                object enumValue = targetValue;
                // When the attribute declares DataType string, the column holds member names.
                // Enum.Parse then matches them case-sensitively, so "Active" finds a member named
                // Active but "active" throws.
                if (dbField != null && dbField.DataType != null && dbField.DataType == typeof(string))
                {
                  enumValue = Enum.Parse(Nullable.GetUnderlyingType(property.PropertyType), targetValue.ToString());
                }
                else
                {
                  // A value that is not already the enum type is tried as a number first. For
                  // example, a database int 2 goes through Enum.ToObject to the member with value
                  // 2, even if no member has that value. Text that does not read as a number is
                  // parsed as a member name.
                  if (targetValue == null || !(targetValue.GetType() == nullableType))
                  {
                    if (Converter.ParseIntN(targetValue).HasValue)
                    {
                      enumValue = Enum.ToObject(nullableType, Converter.ParseIntN(targetValue));
                    }
                    else
                    {
                      enumValue = Enum.Parse(Nullable.GetUnderlyingType(property.PropertyType), targetValue.ToString());
                    }
                  }
                }

                property.SetValue(dto, enumValue, null);
              }
            }
            else
            {
              if (type == typeof(double?))
              {
                property.SetValue(dto, Converter.ParseDoubleN(targetValue), null);
              }
              else
              {
                if (type == typeof(string))
                {
                  property.SetValue(dto, Converter.ParseStringN(targetValue), null);
                }
                else
                {
                  if (type == typeof(decimal?))
                  {
                    property.SetValue(dto, Converter.ParseDecimalN(targetValue), null);
                  }
                  else
                  {
                    if (type == typeof(long?))
                    {
                      property.SetValue(dto, Converter.ParseLongN(targetValue), null);
                    }
                    else
                    {
                      if (type == typeof(int?))
                      {
                        property.SetValue(dto, Converter.ParseIntN(targetValue), null);
                      }
                      else
                      {
                        if (type == typeof(DateTime?))
                        {
                          property.SetValue(dto, Converter.ParseDateTimeN(targetValue), null);
                        }
                        else
                        {
                          if (type == typeof(Guid?))
                          {
                            if (targetValue != null)
                            {
                              // A Guid? is built from the value's text. A string that is not a
                              // valid Guid throws here and is wrapped by the catch below.
                              property.SetValue(dto, new Guid(targetValue.ToString()), null);
                            }
                            else
                            {
                              property.SetValue(dto, null, null);
                            }
                          }
                          else
                          {
                            // Nullable types outside this chain, such as float? or short?, end up
                            // here. The exception is wrapped by the catch at the end like every
                            // other failure.
                            throw new Exception(string.Format("Error while reading DTO '{0}': Nullable data type '{1}' for property '{2}' is not supported.", dto.GetType(), property.DeclaringType.ToString(), property.ToString()));
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
        else
        {
          // Non-Nullable
          if (targetValue == null  && property.PropertyType != typeof(string))
          {
            // null is rejected for every non-Nullable type except string. For a string,
            // Convert.ToString below turns the null into "".
            throw new Exception(string.Format("Error while reading DTO '{0}': Target value 'null' for property '{1}' not allowed for non-nullable type '{2}'.", dto.GetType(), property.ToString(), property.DeclaringType.ToString()));
          }

          if (type == typeof(bool))
          {
            property.SetValue(dto, Converter.ParseBool(targetValue, true), null);
          }
          else
          {
            if (property.PropertyType.IsEnum)
            {
              // A value that reads as a number is passed on as an int. Only otherwise is the text
              // compared with the members' string values or names.
              int? id = Converter.ParseIntN(targetValue);
              if (id!=null)
              {
                property.SetValue(dto, id.Value, null);
              }
              else
              {
                string sVal = targetValue.ToString();
                object val = null;
                // A member with a non-empty GetStringValue is compared only by that string, and
                // members without one are compared by name. The comparison is case-sensitive. If
                // nothing matches, the property keeps its value and no error is raised.
                foreach (Enum item in Enum.GetValues(property.PropertyType))
                {
                  string itemSVal = item.GetStringValue();
                  if (!string.IsNullOrWhiteSpace(itemSVal))
                  {
                    if (sVal == itemSVal)
                    {
                      val = item;
                      break;
                    }

                    continue;
                  }

                  if (sVal == item.ToString())
                  {
                    val = item;
                    break;
                  }
                }

                if (val != null)
                {
                  property.SetValue(dto, val, null);
                }
              }
            }
            else
            {
              if (type == typeof(double))
              {
                // Convert parses strings with the current culture. For example, "1,5" becomes 1.5
                // under a culture that uses a decimal comma and something else under one that does
                // not.
                property.SetValue(dto, Convert.ToDouble(targetValue), null);
              }
              else
              {
                if (type == typeof(string))
                {
                  property.SetValue(dto, Convert.ToString(targetValue), null);
                }
                else
                {
                  if (type == typeof(decimal))
                  {
                    property.SetValue(dto, Convert.ToDecimal(targetValue), null);
                  }
                  else
                  {
                    if (type == typeof(long))
                    {
                      property.SetValue(dto, Convert.ToInt64(targetValue), null);
                    }
                    else
                    {
                      if (type == typeof(int))
                      {
                        property.SetValue(dto, Convert.ToInt32(targetValue), null);
                      }
                      else
                      {
                        if (type == typeof(DateTime))
                        {
                          property.SetValue(dto, Convert.ToDateTime(targetValue), null);
                        }
                        else
                        {
                          if (type == typeof(byte))
                          {
                            property.SetValue(dto, Convert.ToByte(targetValue), null);
                          }
                          else
                          {
                            if (type == typeof(byte[]))
                            {
                              // The cast needs the cell to hold a byte[] already, as binary
                              // columns do. Any other value throws InvalidCastException.
                              property.SetValue(dto, (byte[])targetValue, null);
                            }
                            else
                            {
                              if (type == typeof(Guid))
                              {
                                property.SetValue(dto, new Guid(targetValue.ToString()), null);
                              }
                              else
                              {
                                // For any other type the value is assigned as it is, which works
                                // when it already fits the property, such as an object of the same
                                // class. When it does not, the error is rethrown as "not
                                // supported", naming the column when the call came from a DbField
                                // mapping.
                                bool finallySet = false;
                                try
                                {
                                  property.SetValue(dto, targetValue, null);
                                  finallySet = true;
                                }
                                catch
                                {
                                  // just fail silently
                                }
                                if (!finallySet)
                                {
                                  if (dbField != null)
                                  {
                                    throw new Exception(string.Format(
                                      "Error while reading DTO '{0}': Data type '{1}' for property '{2}' is not supported (Column: {3}.{4}).",
                                      dto.GetType(), property.DeclaringType.ToString(),
                                      property.ToString(), dbField.TableName, dbField.ColumnName));
                                  }

                                  throw new Exception(string.Format(
                                    "Error while reading DTO '{0}': Data type '{1}' for property '{2}' is not supported.",
                                    dto.GetType(), property.DeclaringType.ToString(), property.ToString()));
                                }
                              }
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Every exception from the branches above, including the ones they throw themselves, is
        // rethrown with the inner exception's ToString folded into the message. For example, an
        // int property Qty given "abc" gives "Qty (System.Int32, abc, NON_NULLABLE):
        // System.FormatException: …".
        string type2 = "NON_NULLABLE";
        if (nullableType != null)
        {
          type2 = "NULLABLE";
        }

         throw new Exception(property.Name + " (" + type.FullName + ", " + (targetValue ?? "null") + ", " + type2 + "): " + ex);
      }
    }

    public static void SetValue(object dto, FieldInfo field, object targetValue, DbFieldAttribute dbField)
    {
      // The field overload picks the conversion by searching the upper-cased full type name. For a
      // Nullable field that name contains the inner type, so a long? shows SYSTEM.INT64. INT64 is
      // tested before INT32 and BOOL before the others, and the first hit decides.
      string type = field.FieldType.FullName.ToUpper();

      Type nullableType = Nullable.GetUnderlyingType(field.FieldType);
      try
      {
        if (nullableType != null)
        {
          // Nullable
          if (type.Contains("BOOL"))
          {
            field.SetValue(dto, Converter.ParseBoolN(targetValue, true));
          }
          else
          {
            if (nullableType.IsEnum || field.FieldType.IsEnum)
            {
              if (targetValue == null || targetValue == DBNull.Value)
              {
                field.SetValue(dto, null);
              }
              else
              {
                object enumValue = targetValue;
                if (dbField != null && dbField.DataType != null && dbField.DataType == typeof(string))
                {
                  enumValue = Enum.Parse(Nullable.GetUnderlyingType(field.FieldType), targetValue.ToString());
                }
                else
                {
                  // A Nullable enum field without a string DataType always goes through the number
                  // path. Text names are not tried, unlike in the property overload.
                  enumValue = Enum.ToObject(nullableType, Converter.ParseIntN(targetValue));
                }

                field.SetValue(dto, enumValue);
              }
            }
            else
            {
              if (type.Contains("DOUBLE"))
              {
                field.SetValue(dto, Converter.ParseDoubleN(targetValue));
              }
              else
              {
                if (type.Contains("STRING"))
                {
                  field.SetValue(dto, Converter.ParseStringN(targetValue));
                }
                else
                {
                  if (type.Contains("DECIMAL"))
                  {
                    field.SetValue(dto, Converter.ParseDecimalN(targetValue));
                  }
                  else
                  {
                    if (type.Contains("INT64"))
                    {
                      field.SetValue(dto, Converter.ParseLongN(targetValue));
                    }
                    else
                    {
                      if (type.Contains("INT32"))
                      {
                        field.SetValue(dto, Converter.ParseIntN(targetValue));
                      }
                      else
                      {
                        if (type.Contains("DATETIME"))
                        {
                          field.SetValue(dto, Converter.ParseDateTimeN(targetValue));
                        }
                        else
                        {
                          if (type.Contains("GUID"))
                          {
                            if (targetValue != null)
                            {
                              field.SetValue(dto, new Guid(targetValue.ToString()));
                            }
                            else
                            {
                              field.SetValue(dto, null);
                            }
                          }
                          else
                          {
                            throw new Exception(string.Format("Error while reading DTO '{0}': Nullable data type '{1}' for property '{2}' is not supported.", dto.GetType(), field.DeclaringType.ToString(), field.ToString()));
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
        else
        {
          // Non-Nullable
          if (targetValue == null)
          {
            // Unlike the property overload, a null is rejected for every non-Nullable field type,
            // string included.
            throw new Exception(string.Format("Error while reading DTO '{0}': Target value 'null' for property '{1}' not allowed for non-nullable type '{2}'.", dto.GetType(), field.ToString(), field.DeclaringType.ToString()));
          }

          if (type.Contains("BOOL"))
          {
            field.SetValue(dto, Converter.ParseBool(targetValue, true));
          }
          else
          {
            if (field.FieldType.IsEnum)
            {
              int? id = Converter.ParseIntN(targetValue);
              if (id != null)
              {
                field.SetValue(dto, id.Value);
              }
              else
              {
                string sVal = targetValue.ToString();
                object val = null;
                foreach (Enum item in Enum.GetValues(field.FieldType))
                {
                  string itemSVal = item.GetStringValue();
                  if (!string.IsNullOrWhiteSpace(itemSVal))
                  {
                    if (sVal == itemSVal)
                    {
                      val = item;
                      break;
                    }

                    continue;
                  }

                  if (sVal == item.ToString())
                  {
                    val = item;
                    break;
                  }
                }

                if (val != null)
                {
                  field.SetValue(dto, val);
                }
              }
            }
            else
            {
              if (type.Contains("DOUBLE"))
              {
                field.SetValue(dto, Convert.ToDouble(targetValue));
              }
              else
              {
                if (type.Contains("STRING"))
                {
                  field.SetValue(dto, Convert.ToString(targetValue));
                }
                else
                {
                  if (type.Contains("DECIMAL"))
                  {
                    field.SetValue(dto, Convert.ToDecimal(targetValue));
                  }
                  else
                  {
                    if (type.Contains("INT64"))
                    {
                      field.SetValue(dto, Convert.ToInt64(targetValue));
                    }
                    else
                    {
                      if (type.Contains("INT32"))
                      {
                        field.SetValue(dto, Convert.ToInt32(targetValue));
                      }
                      else
                      {
                        if (type.Contains("DATETIME"))
                        {
                          field.SetValue(dto, Convert.ToDateTime(targetValue));
                        }
                        else
                        {
                          // The search for BYTE matches both byte and byte[]. IsArray decides
                          // whether the value is cast as an array or converted to a single byte.
                          if (type.Contains("BYTE"))
                          {
                            if (field.FieldType.IsArray)
                            {
                              field.SetValue(dto, (byte[])targetValue);
                            }
                            else
                            {
                              field.SetValue(dto, Convert.ToByte(targetValue));
                            }
                          }
                          else
                          {
                            if (type.Contains("GUID"))
                            {
                              field.SetValue(dto, new Guid(targetValue.ToString()));
                            }
                            else
                            {
                              if (dbField != null)
                              {
                                throw new Exception(string.Format(
                                  "Error while reading DTO '{0}': Data type '{1}' for property '{2}' is not supported (Column: {3}.{4}).",
                                  dto.GetType(), field.DeclaringType.ToString(), field.ToString(),
                                  dbField.TableName, dbField.ColumnName));
                              }

                              throw new Exception(string.Format(
                                "Error while reading DTO '{0}': Data type '{1}' for property '{2}' is not supported.",
                                dto.GetType(), field.DeclaringType.ToString(), field.ToString()));
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        string type2 = "NON_NULLABLE";
        if (nullableType != null)
        {
          type2 = "NULLABLE";
        }

        // The message has the same shape as in the property overload, except that the upper-cased
        // type name stands in place of the full name.
        throw new Exception(field.Name + " (" + type + ", " + (targetValue ?? "null") + ", " + type2 + "): " + ex);
      }
    }


    public static void ApplyOriginalValues(this object dto, object originalDTO)
    {
      if (dto == null || originalDTO == null)
      {
        return;
      }

      // Non-public properties are included, so private state exposed through properties is filled
      // as well.
      PropertyInfo[] properties = dto.GetType().GetProperties(BindingFlags.Public
                                                              | BindingFlags.NonPublic
                                                              | BindingFlags.Instance);
      if (properties != null)
      {
        foreach (PropertyInfo property in properties)
        {
          // For every property of the top object, a null value in dto is replaced by the
          // original's value, and the walk continues into nested objects.
          ApplyOriginalValuesRecursive(property, dto, originalDTO);
        }
      }
    }

    private static void ApplyOriginalValuesRecursive(PropertyInfo property, object dto, object originalDTO)
    {
      if (property == null || dto == null || originalDTO == null)
      {
        return;
      }

      // Indexers are skipped because GetValue without index arguments would throw for them.
      if (property.GetIndexParameters().Length > 0)
      {
        // skip indexers 
        return;
      }

      // Each PropertyInfo comes from the type of dto or value but is also read from originalDTO.
      // The original must therefore have a compatible type at every level, or GetValue throws.
      object value = property.GetValue(dto, null);
      object originalValue = property.GetValue(originalDTO, null);
      if (property.CanWrite)
      {
        // Only null values are replaced. For example, dto.Name null with original.Name "A" gives
        // "A", but an int 0 is written back as 0 and never taken from the original. Read-only
        // properties are still walked into.
        property.SetValue(dto, value ?? originalValue, null);
      }

      // The walk goes into every non-null value that is neither Nullable<T> nor a value type,
      // including strings and non-public members, and pairs each one with the original's value of
      // the same property.
      if (value != null && !value.GetType().IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)
      {
        PropertyInfo[] properties = value.GetType().GetProperties(
          BindingFlags.Public
          | BindingFlags.NonPublic
          | BindingFlags.Instance);
        if (properties != null)
        {
          foreach (PropertyInfo prop in properties)
          {
            ApplyOriginalValuesRecursive(prop, value, originalValue);
          }
        }
      }
    }



    /// <summary>
    /// Converts a DTO object based on its native type to the generic DTO type 
    /// </summary>
    /// <typeparam name="T">Target type</typeparam>
    /// <param name="dto">source DTO</param>
    /// <returns>target DTO</returns>
    public static T ConvertDTOGeneric<T>(this object dto)
    {
      // Converts through JSON. dto is written with DataContractJsonSerializer for its runtime type
      // and read back as T, so members are paired by their JSON names. Members the target lacks
      // are dropped, and both types must be supported by that serializer. A null dto gives
      // default(T).
      T result = default(T);
      if (dto != null)
      {
        try
        {
          MemoryStream sourceMs = new MemoryStream();

          DataContractJsonSerializer serializer = new DataContractJsonSerializer(dto.GetType());
          serializer.WriteObject(sourceMs, dto);

          string sourceJson = Encoding.UTF8.GetString(sourceMs.ToArray());
          sourceMs.Close();

          DataContractJsonSerializer targetSerializer = new DataContractJsonSerializer(typeof(T));

          MemoryStream targetMs = new MemoryStream(Encoding.UTF8.GetBytes(sourceJson));
          result = (T)targetSerializer.ReadObject(targetMs);
          targetMs.Close();
        }
        catch (Exception ex)
        {
          throw ex;
        }
      }

      return result;
    }

    /// <summary>
    /// Converts a source DTO into a target DTO regardless native type of source DTO
    /// </summary>
    /// <typeparam name="TTarget">Target type</typeparam>
    /// <param name="sourceDto">Source DTO</param>
    /// <returns></returns>
    public static TTarget ConvertDTO<TTarget>(this object sourceDto) where TTarget : new()
    {
      // A null source gives default(TTarget). Otherwise a new TTarget is filled by name from the
      // source's public instance properties, and target properties with no same-named source
      // property keep their constructor values.
      TTarget targetClass = default(TTarget);

      if (sourceDto != null)
      {
        targetClass = new TTarget();

        List<PropertyInfo> sourceProperties;
        PropertyInfo[] targetProperties;
        GenerateProperties(sourceDto, targetClass, out sourceProperties, out targetProperties);

        ConvertDTOInternal(sourceDto, targetClass, sourceProperties, targetProperties);
      }

      return targetClass;
    }

    public static IList<TTarget> ConvertDTOs<TTarget>(this IEnumerable<object> sourceList, bool excludeNullValues = false)
        where TTarget : new()
    {
      // A null list gives null, not an empty list. Null items are skipped, and each remaining item
      // is converted with ConvertDTO.
      IList<TTarget> returnValue = null;
      if (sourceList != null)
      {
        returnValue = new List<TTarget>();
        foreach (var item in sourceList)
        {
          if (item != null)
          {
            TTarget converted = item.ConvertDTO<TTarget>();
            if (!excludeNullValues || converted != null)
            {
              returnValue.Add(item.ConvertDTO<TTarget>());
            }
          }
        }
      }

      return returnValue;
    }

    /// <summary>
    /// For each target property, finds the source property with the same name and copies its value,
    /// converting it when the two property types differ. Lists, strings, classes and enums get
    /// special handling, and any other pair of types is handed to SetValue as it is. A failure to
    /// assign is rethrown with both type names and the original exception as the inner one.
    /// </summary>
    private static void ConvertDTOInternal(this object sourceDto, object targetDto, List<PropertyInfo> sourceProperties, PropertyInfo[] targetProperties)
    {
      foreach (PropertyInfo targetProperty in targetProperties)
      {
        // Names match case-sensitively. A target property without a source counterpart is left
        // untouched, while a null source value is still assigned and overwrites the target's
        // value.
        PropertyInfo xSourceProperty = sourceProperties.Find(x => x.Name == targetProperty.Name);
        if (xSourceProperty != null)
        {
          object valueFromSource = xSourceProperty.GetValue(sourceDto, null);

          if (valueFromSource != null)
          {
            // When the types are equal the value is assigned directly, so reference values such as
            // lists and nested objects end up shared by source and target.
            if (targetProperty.PropertyType != xSourceProperty.PropertyType)
            {
              // special handling if property types are different
              if (valueFromSource is IList)
              {
                // The target list type needs a parameterless constructor and one generic argument.
                // Its first generic argument is the item type created for each source item.
                IList targetList = (IList)Activator.CreateInstance(targetProperty.PropertyType);

                List<PropertyInfo> xSourceProperties = null;
                PropertyInfo[] xTargetProperties = null;
                foreach (object sourceItem in (IList)valueFromSource)
                {
                  object targetItem = Activator.CreateInstance(targetProperty.PropertyType.GetGenericArguments()[0]);
                  // The property lists are built from the first item and reused for all later
                  // items, so every item is treated as having the first item's type.
                  if (xSourceProperties == null)
                  {
                    GenerateProperties(sourceItem, targetItem, out xSourceProperties, out xTargetProperties);
                  }

                  ConvertDTOInternal(sourceItem, targetItem, xSourceProperties, xTargetProperties);
                  targetList.Add(targetItem);
                }

                valueFromSource = targetList;
              }
              else
              {
                if (targetProperty.PropertyType == typeof(string))
                {
                  // Any source value becomes text through ToString when the target property is a
                  // string. For example, an int 7 becomes "7".
                  valueFromSource = valueFromSource.ToString();
                }
                else
                {
                  if (targetProperty.PropertyType.IsClass)
                  {
                    // A class-typed target gets a new instance, filled recursively by name from
                    // the source object. No reference to the source value is kept.
                    object targetItem = Activator.CreateInstance(targetProperty.PropertyType);
                    List<PropertyInfo> xSourceProperties = null;
                    PropertyInfo[] xTargetProperties = null;

                    GenerateProperties(valueFromSource, targetItem, out xSourceProperties, out xTargetProperties);
                    ConvertDTOInternal(valueFromSource, targetItem, xSourceProperties, xTargetProperties);
                    valueFromSource = targetItem;
                  }
                  else
                  {
                    if (targetProperty.PropertyType.IsEnum)
                    {
                      // IsDefined with a string checks member names only. A source enum whose name
                      // exists in the target enum is converted by name, and any other value is
                      // passed on unchanged.
                      if (Enum.IsDefined(targetProperty.PropertyType, valueFromSource.ToString()))
                      {
                        valueFromSource = Enum.Parse(targetProperty.PropertyType,
                                                     valueFromSource.ToString());
                      }
                    }
                    else
                    {
                      Type nullableType = Nullable.GetUnderlyingType(targetProperty.PropertyType);
                      if (nullableType != null && nullableType.IsEnum)
                      {
                        // For a Nullable enum target, Enum.Parse accepts a name or number text.
                        // For example, an int 3 becomes "3" and then the member with value 3. A
                        // name that is not defined throws here, outside the try below, so that
                        // failure is not wrapped.
                        valueFromSource = Enum.Parse(nullableType, valueFromSource.ToString());
                      }
                    }
                  }
                }
              }
            }
          }

          try
          {
            // Assignment failures, for example between class types that do not fit each other, are
            // caught here and rethrown with the property name and both property types.
            targetProperty.SetValue(targetDto, valueFromSource, null);
          }
          catch (Exception Ex)
          {
            throw new Exception("#ERR20161123: Error while converting source to target: " + Environment.NewLine +
                                "source: " + sourceDto.GetType().FullName + Environment.NewLine +
                                "target: " + targetDto.GetType().FullName + Environment.NewLine +
                                "property name: " + targetProperty.Name + Environment.NewLine +
                                "source property type: " + xSourceProperty.PropertyType.ToString() + Environment.NewLine +
                                "target property type: " + targetProperty.PropertyType.ToString(), Ex);
          }
        }
      }
    }

    private static void GenerateProperties(object sourceDto, object targetDto, out List<PropertyInfo> sourceProperties, out PropertyInfo[] targetProperties, bool withInternalMembers = false)
    {
      // withInternalMembers adds non-public properties to both sides. The callers in this class
      // leave it at its default, so they see public instance properties only.
      BindingFlags propertyFlags = BindingFlags.Public | BindingFlags.Instance;
      if (withInternalMembers)
      {
        propertyFlags = propertyFlags | BindingFlags.NonPublic;
      }

      PropertyInfo[] arrSourceProperties = sourceDto.GetType().GetProperties(propertyFlags);
      // The source side is returned as a List so that ConvertDTOInternal can look properties up
      // with Find. The target side stays an array.
      sourceProperties = new List<PropertyInfo>(arrSourceProperties);
      if (targetDto != null)
      {
        // With no target object, for instance when ToXmlDebugInternal only needs the source side,
        // the target array is null.
        targetProperties = targetDto.GetType().GetProperties(propertyFlags);
      }
      else
      {
        targetProperties = null;
      }
    }
    #endregion



    #region Obsolete (old, custom methods)
    [Obsolete("Bitte ToXmlDebug() verwenden!")]
    public static string ConvertDTO2XmlString(this object sourceDto, bool indent = false, bool omitXmlDeclaration = false, bool withInternalMembers = false)
    {
      // Marked Obsolete, so calls still compile but with a warning that names the replacement. It
      // forwards every argument unchanged.
      return sourceDto.ToXmlDebug(indent, omitXmlDeclaration, withInternalMembers);
    }

    [Obsolete("Bitte FromJson() verwenden!")]
    public static T ConvertJson2DTO<T>(this string json, Encoding encoding = null) where T : new()
    {
      // Forwards to FromJson with the same encoding, so a null json still gives default(T).
      return json.FromJson<T>(encoding);
    }

    [Obsolete("Bitte ToDataTable() verwenden!")]
    public static DataTable CreateDataTableFromDTO(object dto, string tableName = null)
    {
      // Forwards to ToDataTable, which throws ArgumentNullException for a null dto.
      return dto.ToDataTable(tableName);
    }

    [Obsolete("Bitte ToDataSet() verwenden!")]
    public static DataSet CreateDataSetFromDTO(object dto, string tableName)
    {
      // Forwards to ToDataSet, which turns an empty table name into "Table1".
      return dto.ToDataSet(tableName);
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T ConvertString2DTO<T>(string xml, Encoding encoding) where T : new()
    {
      // The encoding reaches FromXml(string), which uses it to turn the text into bytes before
      // parsing.
      return xml.FromXml<T>(encoding);
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T ConvertString2DTO<T>(string xml) where T : new()
    {
      return xml.FromXml<T>();
    }

    [Obsolete("Bitte ToXmlContent() verwenden!")]
    public static byte[] ConvertDTO2ByteArray(object obj, Encoding encoding, bool indented = false, bool omitXmlDeclaration = false, bool withZeroNamespace = false, string indentChars = null)
    {
      // Passes every serializer setting through to ToXmlContent unchanged.
      return obj.ToXmlContent(encoding, indented, omitXmlDeclaration, withZeroNamespace, indentChars);
    }

    [Obsolete("Bitte ToXmlContent() verwenden!")]
    public static byte[] ConvertDTO2ByteArray(object obj)
    {
      return obj.ToXmlContent();
    }

    [Obsolete("Bitte ToJson() verwenden!")]
    public static string ConvertDto2Json(this object dto, Encoding encoding = null)
    {
      // Forwards to ToJson, whose serializer writes UTF-8 and uses encoding only to decode the
      // result.
      return dto.ToJson(encoding);
    }

    [Obsolete("Bitte ToXml() verwenden!")]
    public static string ConvertDTO2String(object obj, Encoding encoding, bool indented, bool omitXmlDeclaration = false, bool withZeroNamespace = false, string indentChars = null)
    {
      // Passes every setting through to the full ToXml overload.
      return obj.ToXml(encoding, indented, omitXmlDeclaration, withZeroNamespace, indentChars);
    }

    [Obsolete("Bitte ToXml() verwenden!")]
    public static string ConvertDTO2String(object obj, bool indented)
    {
      return obj.ToXml(indented);
    }

    [Obsolete("Bitte ToXml() verwenden!")]
    public static string ConvertDTO2String(object obj)
    {
      return obj.ToXml();
    }

    [Obsolete("Bitte ToXmlFile() verwenden!")]
    public static void SaveDTO(object obj, string path, Encoding encoding, bool indented = false, bool omitXmlDeclaration = false, bool withZeroNamespace = false, string indentChars = null)
    {
      // Writes through ToXmlFile, which replaces an existing file at path.
      obj.ToXmlFile(path, encoding, indented, omitXmlDeclaration, withZeroNamespace, indentChars);
    }

    [Obsolete("Bitte ToXmlFile() verwenden!")]
    public static void SaveDTO(object obj, string path)
    {
      // Uses the ToXmlFile defaults: indented UTF-8 with a declaration.
      obj.ToXmlFile(path);
    }

    [Obsolete("Bitte FromXmlFile() verwenden!")]
    public static T ReadDTO<T>(string path) where T : new()
    {
      // Reads through FromXmlFile, which throws for a missing file.
      return FromXmlFile<T>(path);
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T CreateDTO<T>(string xmlText) where T : new()
    {
      return xmlText.FromXml<T>();
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T CreateDTOFromXml<T>(byte[] source, Encoding encoding) where T : new()
    {
      return source.FromXml<T>();
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T ConvertXml2DTO<T>(this byte[] xmlContent) where T : new()
    {
      return xmlContent.FromXml<T>();
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T ConvertXml2DTO<T>(this string xmlText, Encoding encoding = null) where T : new()
    {
      return xmlText.FromXml<T>(encoding);
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T CreateDTOFromUtf8<T>(byte[] source) where T : new()
    {
      // Passes the bytes on as they are. XmlSerializer works out their encoding from a byte order
      // mark or the XML declaration.
      return source.FromXml<T>();
    }

    [Obsolete("Bitte FromXml() verwenden!")]
    public static T CreateDTO<T>(byte[] source) where T : new()
    {
      return source.FromXml<T>();
    }
    #endregion
  }
}
