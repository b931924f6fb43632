/*
 * Wraps a parsed XML test record whose Test root holds Battery, Settings and Results sections, and
 * exposes their fields as strings, numbers, time spans and lists. Reads go through the Battery,
 * Settings and Results properties. When a section is missing, these return a new detached element,
 * so getters give empty strings, zero spans or empty lists instead of throwing. Writes go through
 * SetXField and SetXFieldAttribute, which create the section under the root when needed and then
 * add or overwrite one child. Save copies the three sections into GuiXmlDocument objects, parsing
 * values with XmlConvert, and hands them to test.SaveXml.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using MoreLinq;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TorkelViewer.Document
{
   class TorkelXMLDocument : ITorkelDocument
   {
      #region Members

      /// <summary>
      /// The parsed tree that every getter reads and every setter changes in place; it is assigned
      /// only by the two constructors.
      /// </summary>
      private XDocument document;
      /// <summary>
      /// Starts empty and is handed out by reference through Bite5IRVoltages, so callers share and
      /// may fill this same list.
      /// </summary>
      private List<Bite5Measure> bite5IRVoltages = new List<Bite5Measure>();

      #endregion

      #region Constructors

      /// <summary>
      /// Parses the text at once, so malformed XML throws XmlException here rather than in a later
      /// getter; getters then dereference document.Element("Test") without a null check, so the
      /// root must be named Test.
      /// </summary>
      public TorkelXMLDocument( string xmlData )
      {
         document = XDocument.Parse( xmlData );
      }

      /// <summary>
      /// Returns null when the document matches the schema text, otherwise the message of the
      /// exception raised. No validation handler is passed, so XDocument.Validate throws on the
      /// first schema error and only that one message is reported. A schema that fails to load is
      /// reported the same way.
      /// </summary>
      public string Validate(string schema)
      {
         try
         {
            var schemas = new XmlSchemaSet();
             // The empty namespace argument registers the schema for elements without a namespace.
             schemas.Add(string.Empty, XmlReader.Create(new StringReader(schema)));
             document.Validate(schemas, null);            
         }
         catch (Exception ex)
         {
             return ex.Message;
         }
         return null;
      }
      /// <summary>
      /// Starts from a template text kept in the project resources, parsed the same way as the
      /// string constructor, instead of from an empty tree.
      /// </summary>
      public TorkelXMLDocument()
      {
         document = XDocument.Parse( Properties.Resources.EmptyTorkelXMLDocument );
      }

      /// <summary>
      /// Turns a missing element into an empty string, so string getters can pass FirstOrDefault()
      /// straight in and never return null.
      /// </summary>
      private string FieldValue(XElement element)
      {
          return element == null ? string.Empty : element.Value;
      }
      /// <summary>
      /// Same rule for attributes: an absent attribute gives an empty string.
      /// </summary>
      private string FieldValue(XAttribute attribute)
      {
          return attribute == null ? string.Empty : attribute.Value;
      }

      /// <summary>
      /// First Battery child of the Test root, or a new detached empty element when there is none.
      /// The fallback is never added to the tree, so reading it yields nothing and anything written
      /// into it is lost. For that reason, the Battery setters and the IDFields setter add a real
      /// section under the root first.
      /// </summary>
      private XElement Battery
      {
         get
         {
            return document.Element("Test").Elements("Battery").FirstOrDefault() ?? XNode("Battery");
         }
      }

      #region Properties

      #region Battery

      public string BatteryManufacturer
      {
         get
         {
            return FieldValue(Battery.Elements("Battery_Manufacturer").FirstOrDefault());
         }
         set
         {
            SetBatteryField("Battery_Manufacturer", value);
         }
      }

      public string BatteryId
      {
         get
         {
            return FieldValue(Battery.Elements("Battery_Id").FirstOrDefault());
         }
         set
         {
            SetBatteryField("Battery_Id", value);
         }
      }

      public string CellVoltage
      {
         get
         {
            return FieldValue(Battery.Elements("CellVoltage").FirstOrDefault());
         }
         set
         {
            SetBatteryField("CellVoltage", value);
         }
      }

      /// <summary>
      /// The stored text is parsed as an integer only in Save; ActualNumberOfCells counts from the
      /// measurement lists instead, so the two can differ.
      /// </summary>
      public string NumberOfCells
      {
         get
         {
            return FieldValue(Battery.Elements("NumberOfCells").FirstOrDefault());
         }
         set
         {
            SetBatteryField("NumberOfCells", value);
         }
      }

      /// <summary>
      /// Highest cell index among the last float, open and end cell readings, or 0 unless all three
      /// lists have entries. It takes the last item of each list rather than its maximum, so it
      /// relies on readings appearing in ascending cell order. For example, last Cell values 24, 24
      /// and 23 give 24. Each list property reparses Results on every access.
      /// </summary>
      public int ActualNumberOfCells
      {
         get
         {
            if (FloatCellVoltages.Count > 0 &&
                OpenCellVoltages.Count > 0 &&
                EndCellVoltages.Count > 0)
               return Math.Max(Math.Max(FloatCellVoltages[FloatCellVoltages.Count - 1].Cell, OpenCellVoltages[OpenCellVoltages.Count - 1].Cell), EndCellVoltages[EndCellVoltages.Count - 1].Cell);
            else
               return 0;
         }
      }

      /// <summary>
      /// Finds the first IDField in Battery whose Label equals label exactly (ordinal,
      /// case-sensitive), skipping fields that have no Label attribute; returns null when none
      /// matches.
      /// </summary>
      private XElement IDField(string label)
      {
          return Battery.Elements("IDField").Where(x => x.Attribute("Label") != null).
                         FirstOrDefault(node => node.Attribute("Label").Value == label);
      }

      /// <summary>
      /// Builds a detached element holding the given text; it is used both for new fields and as
      /// the empty fallback for missing sections.
      /// </summary>
      private XElement XNode( string tagName, string content ) 
      { 
        return new XElement( tagName ){ Value = content }; 
      }

      private XElement XNode( string tagName )
      { 
        return XNode( tagName, string.Empty );
      }

      #endregion

      #region Settings

      /// <summary>
      /// Like Battery, a missing Settings section yields a detached empty element, so the setting
      /// getters fall back to empty strings, false or zero.
      /// </summary>
      private XElement Settings
      {
         get
         {
            return document.Element( "Test" ).Elements( "Settings" ).FirstOrDefault() ?? XNode( "Settings" );
         }
      }

      public string TestMethod
      {
         get
         {
            string method =  FieldValue(Settings.Elements( "T_Method" ).FirstOrDefault());

             // Maps the stored method codes to display labels by exact comparison, so a lower-case
             // code is not recognised. Any other text, including the empty string when T_Method is
             // missing, is returned unchanged.
             if (method == "CONST_I")
                 return "Constant I";
             else if (method == "CONST_P")
                 return "Constant P";
             else if (method == "CONST_R")
                 return "Constant R";
             else if (method == "DUTY_CYCLE")
                 return "Duty cycle";
             else if (method == "PROFILE_I")
                 return "I Profile";
             else if (method == "PROFILE_P")
                 return "P Profile";
             else
                 return method;
         }
      }

      /// <summary>
      /// Reads only the first T_Set_Value; Save treats T_Set_Value as an indexed list and copies
      /// every one of them.
      /// </summary>
      public string TestValue
      {
         get
         {
            return FieldValue(Settings.Elements("T_Set_Value").FirstOrDefault());
         }
      }
      #endregion

      #region Results

      /// <summary>
      /// Same fallback as Battery and Settings: without a Results section, the measurement and
      /// time-series lists come back empty.
      /// </summary>
      private XElement Results
      {
         get
         {
             return document.Element("Test").Elements("Results").FirstOrDefault() ?? XNode("Results");
         }
      }

      /// <summary>
      /// The setter writes through SetResultsField, so Results is created if missing and only the
      /// first Comments element is updated.
      /// </summary>
      public string Comment
      {
         get
         {
            return FieldValue(Results.Elements("Comments").FirstOrDefault());
         }
         set
         {
            SetResultsField( "Comments", value ); 
         }
      }

      /// <summary>
      /// Decides by attempting Convert.ToInt32 under the current culture and catching any
      /// exception, so text such as "3.0" or a value beyond the Int32 range counts as not an
      /// integer.
      /// </summary>
      private bool IsInt( string str )
      {
         try
         {
            Convert.ToInt32( str );
            return true;
         }
         catch
         {
            return false;
         }
      }

      /// <summary>
      /// Uses the same invariant parse as AsDouble, so a value passes here exactly when AsDouble
      /// succeeds later; "2.15" passes and "abc" fails.
      /// </summary>
      private bool IsDouble( string str )
      {
         try
         {
            AsDouble( str );
            return true;
         }
         catch
         {
            return false;
         }
      }

      /// <summary>
      /// Collects Results children with the given name as TorkelMeasure pairs of Index and numeric
      /// value. Elements without an Index, with a non-integer Index or with non-numeric text are
      /// dropped silently. For example, an EndCellVoltage with Index 3 and text 2.05 gives (3,
      /// 2.05), while an empty element is skipped. Order follows the XML, and the list is rebuilt
      /// on each call.
      /// </summary>
      private List<TorkelMeasure> Measurements( string name )
      {
          return ( from node in Results.Elements( name )
                   where node.Attribute( "Index" ) != null && IsInt( node.Attribute( "Index" ).Value ) && IsDouble( node.Value )
                   select new TorkelMeasure( Convert.ToInt32( node.Attribute( "Index" ).Value ),
                                             AsDouble( node.Value ) ) ).ToList();
      }

      public List<TorkelMeasure> EndCellVoltages
      {
         get
         {
            return Measurements( "EndCellVoltage" );
         }
      }

      public void SetEndCellVoltages(TorkelMeasure tm)
      {
          // The stored end cell voltages are replaced by this one.
          Results.Elements("EndCellVoltage").Remove();
          // Creates Results if needed and then adds a fresh element, since the previous line
          // removed the old ones. XmlConvert writes the double in invariant form, so Measurements
          // and Save can read it back.
          SetResultsField("EndCellVoltage", XmlConvert.ToString(tm.Measurement));
          // Results is looked up again here, so when the section was only just created by the
          // previous call, the attribute lands in the tree rather than on a detached fallback.
          Results.Element("EndCellVoltage").SetAttributeValue("Index", tm.Cell);
      }

      public string EndVoltage
      {
         get
         {
            return FieldValue(Results.Elements("EndVoltage").FirstOrDefault());
         }
      }

      /// <summary>
      /// Invariant culture keeps the point as the decimal separator whatever the machine locale;
      /// invalid text throws FormatException, which IsDouble catches.
      /// </summary>
      private double AsDouble( string value )
      {
          return Convert.ToDouble( value, CultureInfo.InvariantCulture );
      }

      public List<TorkelMeasure> FloatCellVoltages
      {
         get
         {
            return Measurements( "FloatCellVoltage" );
         }
      }

      public string FloatVoltage
      {
         get
         {
            return FieldValue(Results.Elements("FloatVoltage").FirstOrDefault());
         }
      }

      public List<TorkelMeasure> OpenCellVoltages
      {
         get
         {
            return Measurements( "OpenCellVoltage" );
         }
      }

      public string OpenTotalVoltage
      {
         get
         {
            // Unlike the other Results fields, this searches all descendants, so an
            // OpenTotalVoltage nested deeper inside Results is found too; the first one in
            // document order wins.
            return FieldValue(Results.Descendants("OpenTotalVoltage").FirstOrDefault());
         }
      }

      /// <summary>
      /// Returns DateTime.MinValue when the element is missing or its text does not parse.
      /// DateTime.TryParse uses the current culture, and it accepts the round-trip text that the
      /// StartTime setter writes.
      /// </summary>
      private DateTime ResultDate( string name )
      {
         var element = Results.Elements( name ).FirstOrDefault();
         var value = DateTime.MinValue;
         if( element != null &&
             DateTime.TryParse( element.Value, out value ) )
            return value;
         return DateTime.MinValue;
      }

      /// <summary>
      /// Creates the named section under the root if no element of that name exists anywhere, then
      /// sets the text of the first matching child or appends a new child. Only the first field of
      /// that name changes; later duplicates keep their old text. Because the section is found with
      /// Descendants, a same-named element nested deeper also counts as the section.
      /// </summary>
      private void SetXField( string sectionName, string fieldName, string value )
      {
         XElement section = document.Descendants( sectionName ).FirstOrDefault();
         
         if( section == null )
         {
            document.Root.Add( new XElement( sectionName ) );
            // No element of this name existed before the Add, so the new search finds the one just
            // appended.
            section = document.Descendants( sectionName ).FirstOrDefault();
         }

         if ( section.Elements( fieldName ).FirstOrDefault() == null )
         {
            var field = XNode( fieldName, value );
            section.Add( field );
         }
         else 
         {
            // Assigning Value replaces all child content with the text but keeps attributes, so a
            // Unit attribute on Temperature survives a new value.
            section.Element( fieldName ).Value = value;
         }
      }
      private void SetResultsField( string fieldName, string value )
      {
         SetXField( "Results", fieldName, value );
      }
      /// <summary>
      /// Ensures a Settings element sits directly under the root before SetXField looks the section
      /// up by name.
      /// </summary>
      private void SetSettingsField( string fieldName, string value )
      {
         if( document.Root.Elements( "Settings" ).FirstOrDefault() == null ) //Settings
         {
            document.Root.Add( new XElement( "Settings" ) );
         }
         SetXField( "Settings", fieldName, value );
      }

      /// <summary>
      /// Ensures a Battery element sits directly under the root, so both SetXField and the Battery
      /// getter then see the same real section.
      /// </summary>
      private void SetBatteryField( string fieldName, string value )
      {
         if( document.Root.Elements( "Battery" ).FirstOrDefault() == null ) //Battery
         {
            document.Root.Add( new XElement( "Battery" ) );
         }
         SetXField( "Battery", fieldName, value );
      }

      /// <summary>
      /// The setter stores the round-trip "o" format, with fractional seconds and any offset.
      /// ResultDate parses it back, and Save reads it with XmlConvert.ToDateTime.
      /// </summary>
      public DateTime StartTime
      {
         get
         {
            return ResultDate( "StartTime" );
         }
         set
         {
            SetResultsField( "StartTime", value.ToString("o"));
         }
      }

      public string StartVoltage
      {
         get
         {
            return FieldValue(Results.Elements("StartVoltage").FirstOrDefault());
         }
      }

      public string Temperature
      {
         get
         {
            return FieldValue(Results.Elements("Temperature").FirstOrDefault());
         }
         set
         {
            SetResultsField( "Temperature", value );
         }
      }

      public string TestedBy
      {
         get
         {
            return FieldValue(Results.Elements("Tested_by").FirstOrDefault());
         }
         set
         {
            SetResultsField( "Tested_by", value );
         }
      }
      #endregion

      /// <summary>
      /// Accepts only XML duration text such as "PT1H30M" (90 minutes); text like "01:30:00" fails,
      /// so duration getters return zero for it.
      /// </summary>
      private bool IsTimeSpan( string str )
      {
         try
         {
            XmlConvert.ToTimeSpan( str );
            return true;
         }
         catch
         {
            return false;
         }
      }

      /// <summary>
      /// Zero when Nominal_Duration is missing or is not an XML duration, so a missing value and a
      /// zero duration look the same.
      /// </summary>
      public TimeSpan NominalDuration
      {
         get
         {
            var element = Settings.Elements( "Nominal_Duration" ).FirstOrDefault();
            return ( element != null && IsTimeSpan( element.Value ) ) ? XmlConvert.ToTimeSpan( element.Value ) : TimeSpan.FromSeconds(0);
         }
      }

      /// <summary>
      /// Same rule as NominalDuration, applied to the Compensated_Duration setting.
      /// </summary>
      public TimeSpan CompensatedDuration
      {
         get
         {
            var element = Settings.Elements( "Compensated_Duration" ).FirstOrDefault();
            return ( element != null && IsTimeSpan( element.Value ) ) ? XmlConvert.ToTimeSpan( element.Value ) : TimeSpan.FromSeconds(0);
         }
      }

      /// <summary>
      /// Returns the field itself, not a copy, so changes made by a caller stay in this object.
      /// </summary>
      public List<Bite5Measure> Bite5IRVoltages
      {
         get { return bite5IRVoltages; }
      }

      /// <summary>
      /// Builds one TorkelEvent per Event child of Results from its Time attribute and the text of
      /// the first nested Event and Cause elements. Missing parts become empty strings and no event
      /// is skipped. Descendants does not include the outer element itself, so the nested lookup
      /// cannot match the outer Event.
      /// </summary>
      public List<TorkelEvent> Events
      {
         get
         {
             return (from node in Results.Elements("Event")
                    select new TorkelEvent( FieldValue( node.Attribute( "Time" ) ),
                                            FieldValue( node.Descendants( "Event" ).FirstOrDefault() ),
                                            FieldValue( node.Descendants( "Cause" ).FirstOrDefault() ) )).ToList();   
         }
      }

      /// <summary>
      /// Convert.ToBoolean accepts "True" or "False" in any case, with surrounding whitespace; "1",
      /// "yes" or empty text give false here instead of an exception.
      /// </summary>
      private bool BoolValue( string str )
      {
         try
         {
            return Convert.ToBoolean( str );
         }
         catch
         {
            return false;
         }
      }

      /// <summary>
      /// A limit flag is on only when its Settings element exists and holds Boolean true; missing
      /// or unparsable text counts as off.
      /// </summary>
      private bool HasLimit( string key )
      {
          var node = Settings.Elements( key ).FirstOrDefault();
         return ( node != null ) && BoolValue( node.Value );
      }

      /// <summary>
      /// Returns the raw text of a limit value, or an empty string when it is absent; nothing is
      /// parsed as a number here.
      /// </summary>
      private string Limit( string key )
      {
          return FieldValue(Settings.Elements( key ).FirstOrDefault());
      }

      /// <summary>
      /// The limit keys come in pairs: names ending in E are read as on/off flags through HasLimit,
      /// and names ending in V as values through Limit, for example LIM_U_WE with LIM_U_WV.
      /// </summary>
      public bool HasVoltageWarning
      {
         get
         {
            return HasLimit( "LIM_U_WE" );
         }
      }

      public string VoltageWarningLimit
      {
         get
         {
            return Limit( "LIM_U_WV" );
         }
      }

      public bool HasCapacityWarning
      {
         get
         {
            return HasLimit( "LIM_Q_WE" );
         }
      }

      public string CapacityWarningLimit
      {
         get
         {
            return Limit( "LIM_Q_WV" );
         }
      }

      public bool HasTimeWarning
      {
         get
         {
            return HasLimit( "LIM_T_WE" );
         }
      }

      public bool HasVoltageStop
      {
         get
         {
            return HasLimit( "LIM_U_SE" );
         }
      }

      public string VoltageStopLimit
      {
         get
         {
            return Limit( "LIM_U_SV" );
         }
      }

      public bool HasCapacityStop
      {
         get
         {
            return HasLimit( "LIM_Q_SE" );
         }
      }

      public string CapacityStopLimit
      {
         get
         {
            return Limit( "LIM_Q_SV" );
         }
      }

      /// <summary>
      /// Three states: null when the element is missing, otherwise its Boolean value, with
      /// unparsable text read as false.
      /// </summary>
      public bool? CellNumberingFromPlus
      {
          get
          {
              var node = Battery.Elements("CellNumberingFromPlus").FirstOrDefault();
              if (node != null)
                  return BoolValue(node.Value);
               
              return null;
          }
      }

      public bool HasTimeStop
      {
         get
         {
            return HasLimit( "LIM_T_SE" );
         }
      }

      /// <summary>
      /// The empty-string test only skips a parse attempt, since IsTimeSpan would also reject empty
      /// text; a missing or invalid value gives zero.
      /// </summary>
      public TimeSpan TimeWarningLimit
      {
         get
         {
            var value = Limit( "LIM_T_WV" );
            return ( ( value != string.Empty ) && IsTimeSpan( value ) ) ? XmlConvert.ToTimeSpan( value ) : TimeSpan.FromSeconds(0);
         }
      }

      /// <summary>
      /// Same zero fallback as TimeWarningLimit, applied to LIM_T_SV.
      /// </summary>
      public TimeSpan TimeStopLimit
      {
         get
         {
            var value = Limit( "LIM_T_SV" );
            return ( ( value != string.Empty ) && IsTimeSpan( value ) ) ? XmlConvert.ToTimeSpan( value ) : TimeSpan.FromSeconds(0);
         }
      }

      /// <summary>
      /// Cell-level limits follow the same E flag and V value pairing as the pack-level ones above.
      /// </summary>
      public bool HasCellVoltageWarning
      {
         get
         {
            return HasLimit( "LIM_UC_WE" );
         }
      }

      public string CellVoltageWarningLimit
      {
         get
         {
            return Limit( "LIM_UC_WV" );
         }
      }

      public bool HasCellVoltageStop
      {
         get
         {
            return HasLimit( "LIM_UC_SE" );
         }
      }

      public string CellVoltageStopLimit
      {
         get
         {
            return Limit("LIM_UC_SV");
         }
      }

      /// <summary>
      /// Returned as raw text; only Save parses it, as a double.
      /// </summary>
      public string NominalCapacity
      {
         get
         {
            return FieldValue(Settings.Elements("Nominal_Capacity").FirstOrDefault());
         }
      }

      public string MeasuredCapacity
      {
         get
         {
            return FieldValue(Results.Elements("MeasuredCapacity").FirstOrDefault());
         }
      }

      public string CorrectedCapacity
      {
         get
         {
            return FieldValue(Results.Elements("Corrected_Capacity").FirstOrDefault());
         }
      }

      public string NominalCurrent
      {
         get
         {
            return FieldValue(Settings.Elements("Nominal_Current").FirstOrDefault());
         }
      }

      /// <summary>
      /// Shared by DischargeTime and PauseTime, with the same rule as NominalDuration: zero for
      /// missing or non-duration text.
      /// </summary>
      private TimeSpan ResultTimeSpan( string name )
      {
         var element = Results.Elements( name ).FirstOrDefault();
         return ( element != null && IsTimeSpan( element.Value ) ) ? XmlConvert.ToTimeSpan( element.Value ) : TimeSpan.FromSeconds(0);
      }

      public TimeSpan DischargeTime
      {
         get
         {
            return ResultTimeSpan( "Discharge_Time" );
         }
      }

      public TimeSpan PauseTime
      {
         get
         {
            return ResultTimeSpan( "Paused_Time" );
         }
      }

      /// <summary>
      /// Reads the Sample children of the TimeSeries block named by key and keeps only samples
      /// whose Time attribute and text both parse as invariant doubles; for example, Time 60 with
      /// text 48.2 gives (60, 48.2). A missing block makes Series return an empty element, so the
      /// result is an empty list, not null.
      /// </summary>
      private List<TorkelSample> TimeSeries( string key )
      {
          return ( from sample in Series( key ).Elements( "Sample" )
                   where sample.Attribute( "Time" ) != null && IsDouble( sample.Attribute( "Time" ).Value ) && IsDouble( sample.Value )
                   select new TorkelSample( AsDouble( sample.Attribute( "Time" ).Value ), AsDouble( sample.Value ) ) ).ToList();
      }

      public List<TorkelSample> VoltageTimeSeries
      {
         get
         {
            return TimeSeries( "U" );
         }
      }
      
      public List<TorkelSample> CurrentTimeSeries
      {
         get
         {
            return TimeSeries( "I" );
         }
      }
     
      public List<TorkelSample> CapacityTimeSeries
      {
         get
         {
            return TimeSeries( "Q" );
         }
      }
     
      public List<TorkelSample> LoadTimeSeries
      {
         get
         {
            return TimeSeries( "P" );
         }
      }
     
      public List<TorkelSample> ResistanceTimeSeries
      {
         get
         {
            return TimeSeries( "R" );
         }
      }

      /// <summary>
      /// Matches the ParameterName attribute exactly, treating a missing attribute as empty text,
      /// and takes the first match. Without a match, it returns a detached empty TimeSeries
      /// element.
      /// </summary>
      private XElement Series( string name )
      {
         return Results.Elements( "TimeSeries" ).FirstOrDefault( node => FieldValue( node.Attribute( "ParameterName" ) ) == name ) ?? XNode( "TimeSeries" );
      }

      /// <summary>
      /// Looks up the block named "U" followed by the cell number, so cell 3 reads ParameterName
      /// "U3". Unlike the fixed series above, it returns null when no such block exists. A missing
      /// cell therefore gives null, and a cell with no valid samples gives an empty list.
      /// </summary>
      public List<TorkelSample> CellVoltageSeries( int cellNumber )
      {
         string key = "U" + cellNumber;
         var section = Results.Elements( "TimeSeries" ).Where( x => x.Attribute( "ParameterName" ) != null ).FirstOrDefault( x => x.Attribute( "ParameterName" ).Value == key );
         return section == null ? null :
            ( from sample in section.Elements( "Sample" )
              where sample.Attribute( "Time" ) != null && IsDouble( sample.Attribute( "Time" ).Value ) && IsDouble( sample.Value )
              select new TorkelSample( AsDouble( sample.Attribute( "Time" ).Value ), AsDouble( sample.Value ) ) ).ToList();
      }
      #endregion

      #region Methods

      /// <summary>
      /// Rebuilds the whole record as GuiXmlDocument objects and writes it through test.SaveXml.
      /// Values are parsed with XmlConvert, so numbers must be in invariant form and Booleans must
      /// be "true", "false", "1" or "0"; bad text throws and stops the save. Each optional field
      /// sets its Specified flag only when its element exists. The Test root, a StartTime in
      /// Results, and an Index on every indexed element must exist, because they are read without
      /// null checks.
      /// </summary>
      public void Save( string path )
      {
         GuiXmlDocument.Test test = new GuiXmlDocument.Test();
         GuiXmlDocument.Battery battery = new GuiXmlDocument.Battery();
         // The root's GlobalId and Version attributes are copied only when present; otherwise test
         // keeps its defaults.
         if( document.Element( "Test" ).Attribute( "GlobalId" ) != null )
            test.GlobalId = document.Element( "Test" ).Attribute( "GlobalId" ).Value;
         if( document.Element( "Test" ).Attribute( "Version" ) != null )
            test.Version = document.Element( "Test" ).Attribute( "Version" ).Value;
         if( Battery.Element( "Battery_Id" ) != null )
            battery.Battery_Id = Battery.Element( "Battery_Id" ).Value;
         if( Battery.Element( "Battery_Manufacturer" ) != null )
            battery.Battery_Manufacturer = Battery.Element( "Battery_Manufacturer" ).Value;
         if( Battery.Element( "Battery_Type" ) != null )
            battery.Battery_Type = Battery.Element( "Battery_Type" ).Value;
         // An empty CellVoltage counts as unspecified, so an empty element is skipped instead of
         // failing the XmlConvert parse; NumberOfCells and TotalVoltage follow the same rule.
         battery.CellVoltageSpecified = Battery.Element( "CellVoltage" ) != null && Battery.Element( "CellVoltage" ).Value != string.Empty;
         if( battery.CellVoltageSpecified )
            battery.CellVoltage = XmlConvert.ToDouble( Battery.Element( "CellVoltage" ).Value );
         battery.NumberOfCellsSpecified = Battery.Element( "NumberOfCells" ) != null && Battery.Element( "NumberOfCells" ).Value != string.Empty;
         if (battery.NumberOfCellsSpecified)
            battery.NumberOfCells = XmlConvert.ToInt32( Battery.Element( "NumberOfCells" ).Value );
        
         if( Battery.Element( "TotalVoltage" ) != null && Battery.Element( "TotalVoltage" ).Value != string.Empty )
         {
            battery.TotalVoltageSpecified = true;
            battery.TotalVoltage = XmlConvert.ToDouble( Battery.Element( "TotalVoltage" ).Value );
         }
         List<GuiXmlDocument.IDField> iDFields = new List<GuiXmlDocument.IDField>();
         // Descendants walks every level of Battery, so IDField elements are gathered in document
         // order. Each needs Index and Label attributes, and Index must be integer text.
         foreach( XElement i in Battery.Descendants() )
         {
            if( i.Name == "IDField" )
            {
               GuiXmlDocument.IDField iDField = new GuiXmlDocument.IDField();
               iDField.Index = XmlConvert.ToInt32( i.Attribute( "Index" ).Value );
               iDField.Label = i.Attribute( "Label" ).Value;
               iDField.Value = i.Value;
               iDFields.Add( iDField );
            }
         }
         // Copied into an array of exactly the list's length; an empty list gives an empty array,
         // not null.
         GuiXmlDocument.IDField[] iDFieldsArray = new GuiXmlDocument.IDField[iDFields.Count];
         int index = 0;
         foreach( var item in iDFields )
         {
            iDFieldsArray[index++] = item;
         }
         battery.IDField = iDFieldsArray;
         test.Battery = battery;

         GuiXmlDocument.Settings settings = new GuiXmlDocument.Settings();
         // For the Settings numbers and flags, only the element's presence decides Specified, so
         // an empty element here makes the XmlConvert parse throw.
         settings.LIM_Q_SESpecified = Settings.Element( "LIM_Q_SE" ) != null;
         if( settings.LIM_Q_SESpecified )
            settings.LIM_Q_SE = XmlConvert.ToBoolean( Settings.Element( "LIM_Q_SE" ).Value );
         settings.LIM_Q_SVSpecified = Settings.Element( "LIM_Q_SV" ) != null;
         if( settings.LIM_Q_SVSpecified )
            settings.LIM_Q_SV = XmlConvert.ToDouble( Settings.Element( "LIM_Q_SV" ).Value );
         settings.LIM_Q_WESpecified = Settings.Element( "LIM_Q_WE" ) != null;
         if( settings.LIM_Q_WESpecified )
            settings.LIM_Q_WE = XmlConvert.ToBoolean( Settings.Element( "LIM_Q_WE" ).Value );
         settings.LIM_Q_WVSpecified = Settings.Element( "LIM_Q_WV" ) != null;
         if( settings.LIM_Q_WVSpecified )
            settings.LIM_Q_WV = XmlConvert.ToDouble( Settings.Element( "LIM_Q_WV" ).Value );
         settings.LIM_T_SESpecified = Settings.Element( "LIM_T_SE" ) != null;
         if( settings.LIM_T_SESpecified )
            settings.LIM_T_SE = XmlConvert.ToBoolean( Settings.Element( "LIM_T_SE" ).Value );
         // The two time limits are copied as raw text and only when non-empty; no Specified flag
         // is set for them.
         if( Settings.Element( "LIM_T_SV" ) != null && Settings.Element( "LIM_T_SV" ).Value != string.Empty )
            settings.LIM_T_SV = Settings.Element( "LIM_T_SV" ).Value;
         settings.LIM_T_WESpecified = Settings.Element( "LIM_T_WE" ) != null;
         if( settings.LIM_T_WESpecified )
            settings.LIM_T_WE = XmlConvert.ToBoolean( Settings.Element( "LIM_T_WE" ).Value );
         if( Settings.Element( "LIM_T_WV" ) != null && Settings.Element( "LIM_T_WV" ).Value != string.Empty )
            settings.LIM_T_WV = Settings.Element( "LIM_T_WV" ).Value;
         settings.LIM_U_SESpecified = Settings.Element( "LIM_U_SE" ) != null;
         if( settings.LIM_U_SESpecified )
            settings.LIM_U_SE = XmlConvert.ToBoolean( Settings.Element( "LIM_U_SE" ).Value );
         settings.LIM_U_SVSpecified = Settings.Element( "LIM_U_SV" ) != null;
         if( settings.LIM_U_SVSpecified )
            settings.LIM_U_SV = XmlConvert.ToDouble( Settings.Element( "LIM_U_SV" ).Value );
         settings.LIM_U_WESpecified = Settings.Element( "LIM_U_WE" ) != null;
         if( settings.LIM_U_WESpecified )
            settings.LIM_U_WE = XmlConvert.ToBoolean( Settings.Element( "LIM_U_WE" ).Value );
         settings.LIM_U_WVSpecified = Settings.Element( "LIM_U_WV" ) != null;
         if( settings.LIM_U_WVSpecified )
            settings.LIM_U_WV = XmlConvert.ToDouble( Settings.Element( "LIM_U_WV" ).Value );
         settings.LIM_UC_SESpecified = Settings.Element( "LIM_UC_SE" ) != null;
         if( settings.LIM_UC_SESpecified )
            settings.LIM_UC_SE = XmlConvert.ToBoolean( Settings.Element( "LIM_UC_SE" ).Value );
         settings.LIM_UC_SVSpecified = Settings.Element( "LIM_UC_SV" ) != null;
         if( settings.LIM_UC_SVSpecified )
            settings.LIM_UC_SV = XmlConvert.ToDouble( Settings.Element( "LIM_UC_SV" ).Value );
         settings.LIM_UC_WESpecified = Settings.Element( "LIM_UC_WE" ) != null;
         if( settings.LIM_UC_WESpecified )
            settings.LIM_UC_WE = XmlConvert.ToBoolean( Settings.Element( "LIM_UC_WE" ).Value );
         settings.LIM_UC_WVSpecified = Settings.Element( "LIM_UC_WV" ) != null;
         if( settings.LIM_UC_WVSpecified )
            settings.LIM_UC_WV = XmlConvert.ToDouble( Settings.Element( "LIM_UC_WV" ).Value );
         settings.Nominal_CapacitySpecified = Settings.Element( "Nominal_Capacity" ) != null;
         if( settings.Nominal_CapacitySpecified )
            settings.Nominal_Capacity = XmlConvert.ToDouble( Settings.Element( "Nominal_Capacity" ).Value );
         settings.Nominal_CurrentSpecified = Settings.Element( "Nominal_Current" ) != null;
         if( settings.Nominal_CurrentSpecified )
            settings.Nominal_Current = XmlConvert.ToDouble( Settings.Element( "Nominal_Current" ).Value );
         settings.Nominal_DurationSpecified = Settings.Element( "Nominal_Duration" ) != null;
         if( settings.Nominal_DurationSpecified )
            settings.Nominal_Duration = Settings.Element( "Nominal_Duration" ).Value;
         settings.Correction_MethodSpecified = Settings.Element( "Correction_Method" ) != null;
         if( settings.Correction_MethodSpecified )
            settings.Correction_Method = ConvertCorrectionMethodToXml( Settings.Element( "Correction_Method" ).Value );
         //Handle T_Method and T_Set_Value
         List<GuiXmlDocument.IndexedTimeSpan> tDurations = new List<GuiXmlDocument.IndexedTimeSpan>();
         List<GuiXmlDocument.IndexedDouble> tSetValues = new List<GuiXmlDocument.IndexedDouble>();
         // One pass over the Settings descendants collects every T_Duration and T_Set_Value with
         // its Index. For T_Method, each match overwrites settings.T_Method, so the last one found
         // wins.
         foreach( XElement i in Settings.Descendants() )
         {
            if( i.Name == "T_Duration" )
            {
               GuiXmlDocument.IndexedTimeSpan tDuration = new GuiXmlDocument.IndexedTimeSpan();
               tDuration.Index = XmlConvert.ToInt32( i.Attribute( "Index" ).Value );
               tDuration.Value = i.Value;
               tDurations.Add( tDuration );
            }
            if( i.Name == "T_Set_Value" )
            {
               GuiXmlDocument.IndexedDouble tSetValue = new GuiXmlDocument.IndexedDouble();
               tSetValue.Index = XmlConvert.ToInt32(i.Attribute("Index").Value);
               tSetValue.Value = XmlConvert.ToDouble( i.Value );
               tSetValues.Add( tSetValue );
            }
            if( i.Name == "T_Method" )
            {
               // Enum.Parse ignores case here; text that names no member throws ArgumentException
               // and aborts the save.
               settings.T_Method = (GuiXmlDocument.TestMethod)Enum.Parse( typeof( GuiXmlDocument.TestMethod ), i.Value, true );
               settings.T_MethodSpecified = true;
            }
         }
         GuiXmlDocument.IndexedTimeSpan[] tDurationsArray = new GuiXmlDocument.IndexedTimeSpan[tDurations.Count];
         GuiXmlDocument.IndexedDouble[] tSetValuesArray = new GuiXmlDocument.IndexedDouble[tSetValues.Count];
         index = 0;
         foreach( var item in tDurations )
         {
            tDurationsArray[index++] = item;
         }
         index = 0;
         foreach( var item in tSetValues )
         {
            tSetValuesArray[index++] = item;
         }
         settings.T_Duration = tDurationsArray;
         settings.T_Set_Value = tSetValuesArray;
         // T_Steps is only checked for presence, so it must hold integer text whenever the element
         // exists.
         settings.T_StepsSpecified = Settings.Element( "T_Steps" ) != null;
         if( settings.T_StepsSpecified )
            settings.T_Steps = XmlConvert.ToInt32( Settings.Element( "T_Steps" ).Value );
         test.Settings = settings;

         GuiXmlDocument.Results results = new GuiXmlDocument.Results();
         List<GuiXmlDocument.IndexedDouble> endCellVoltages = new List<GuiXmlDocument.IndexedDouble>();
         List<GuiXmlDocument.IndexedDouble> openCellVoltages = new List<GuiXmlDocument.IndexedDouble>();
         List<GuiXmlDocument.IndexedDouble> floatCellVoltages = new List<GuiXmlDocument.IndexedDouble>();
         List<GuiXmlDocument.TestEvent> events = new List<GuiXmlDocument.TestEvent>();
         List<GuiXmlDocument.TimeSeries> timeSeriesList = new List<GuiXmlDocument.TimeSeries>();
         // One pass over the Results descendants sorts elements by name into cell voltage lists,
         // events and time series; the scalar fields are read after the loop.
         foreach( XElement i in Results.Descendants() )
         {
            if( i.Name == "EndCellVoltage" )
            {
               GuiXmlDocument.IndexedDouble endCellVoltage = new GuiXmlDocument.IndexedDouble();
               endCellVoltage.Index = XmlConvert.ToInt32( i.Attribute( "Index" ).Value );
               endCellVoltage.Value = XmlConvert.ToDouble( i.Value );
               endCellVoltages.Add( endCellVoltage );
            }
            if( i.Name == "FloatCellVoltage" )
            {
               GuiXmlDocument.IndexedDouble floatCellVoltage = new GuiXmlDocument.IndexedDouble();
               floatCellVoltage.Index = XmlConvert.ToInt32( i.Attribute( "Index" ).Value );
               floatCellVoltage.Value = XmlConvert.ToDouble( i.Value );
               floatCellVoltages.Add( floatCellVoltage );
            }
            if( i.Name == "OpenCellVoltage" )
            {
               GuiXmlDocument.IndexedDouble openCellVoltage = new GuiXmlDocument.IndexedDouble();
               openCellVoltage.Index = XmlConvert.ToInt32( i.Attribute( "Index" ).Value );
               openCellVoltage.Value = XmlConvert.ToDouble( i.Value );
               openCellVoltages.Add( openCellVoltage );
            }
            // The Time check matters because each event holds a nested Event child, which
            // Descendants also visits; that child has no Time attribute, so it is not taken as a
            // second event.
            if( i.Name == "Event" && i.Attribute( "Time" ) != null )
            {
               GuiXmlDocument.TestEvent testEvent = new GuiXmlDocument.TestEvent();
               testEvent.Time = XmlConvert.ToDateTime( i.Attribute( "Time" ).Value );
               // Reads Cause, Details and the nested Event status; Cause and status text are
               // parsed into enums ignoring case, and an unknown value throws.
               foreach( XElement j in i.Descendants() )
               {
                  if( j.Name == "Cause" )
                  {
                     testEvent.Cause = (GuiXmlDocument.Cause)Enum.Parse( typeof( GuiXmlDocument.Cause ), j.Value, true );
                     testEvent.CauseSpecified = true;
                  }
                  if( j.Name == "Details" )
                  {
                     testEvent.Details = j.Value;
                  }
                  if( j.Name == "Event" )
                  {
                     testEvent.Event = (GuiXmlDocument.Status)Enum.Parse( typeof( GuiXmlDocument.Status ), j.Value, true );
                     testEvent.EventSpecified = true;
                  }
               }
               events.Add( testEvent );
            }
            if( i.Name == "TimeSeries" )
            {
               GuiXmlDocument.TimeSeries timeSeries = new GuiXmlDocument.TimeSeries();
               timeSeries.ParameterName = i.Attribute( "ParameterName" ) == null ? string.Empty : i.Attribute( "ParameterName" ).Value;
               // The array is sized by the number of Sample descendants, and only elements named
               // Sample fill it, so every slot ends up filled.
               GuiXmlDocument.Sample[] samples = new GuiXmlDocument.Sample[i.Descendants( "Sample" ).Count()];
               var sampleIndex = 0;
               foreach( XElement sample in i.Descendants() )
               {
                  GuiXmlDocument.Sample savedSample = new GuiXmlDocument.Sample();
                  if( sample.Name == "Sample" )
                  {
                     savedSample.Value = XmlConvert.ToDouble( sample.Value );
                     // Sample times must be integer text for Save; XmlConvert.ToInt32 throws on a
                     // value such as 0.5.
                     savedSample.Time = XmlConvert.ToInt32( sample.Attribute( "Time" ).Value );
                     samples[sampleIndex++] = savedSample;
                  }
               }
               timeSeries.Sample = samples;
               timeSeriesList.Add( timeSeries );
            }
         }
         // Comments, Discharge_Time and Paused_Time stay null when their element is absent rather
         // than becoming empty strings.
         results.Comments = Results.Element( "Comments" ) == null ? null : Results.Element( "Comments" ).Value;
         results.Corrected_CapacitySpecified = Results.Element( "Corrected_Capacity" ) != null;
         if( results.Corrected_CapacitySpecified )
            results.Corrected_Capacity = XmlConvert.ToDouble( Results.Element( "Corrected_Capacity" ).Value );
         results.Correction_FactorSpecified = Results.Element( "Correction_Factor" ) != null;
         if( results.Correction_FactorSpecified )
            results.Correction_Factor = XmlConvert.ToDouble( Results.Element( "Correction_Factor" ).Value );
         results.Discharge_Time = Results.Element( "Discharge_Time" ) == null ? null : Results.Element( "Discharge_Time" ).Value;
         results.EndVoltageSpecified = Results.Element( "EndVoltage" ) != null;
         if( results.EndVoltageSpecified )
            results.EndVoltage = XmlConvert.ToDouble( Results.Element( "EndVoltage" ).Value );
         results.FloatVoltageSpecified = Results.Element( "FloatVoltage" ) != null;
         if( results.FloatVoltageSpecified )
            results.FloatVoltage = XmlConvert.ToDouble( Results.Element( "FloatVoltage" ).Value );
         results.MeasuredCapacitySpecified = Results.Element( "MeasuredCapacity" ) != null;
         if( results.MeasuredCapacitySpecified )
            results.MeasuredCapacity = XmlConvert.ToDouble( Results.Element( "MeasuredCapacity" ).Value );
         results.OpenTotalVoltageSpecified = Results.Element( "OpenTotalVoltage" ) != null;
         if( results.OpenTotalVoltageSpecified )
            results.OpenTotalVoltage = XmlConvert.ToDouble( Results.Element( "OpenTotalVoltage" ).Value );
         results.Paused_Time = Results.Element( "Paused_Time" ) == null ? null : Results.Element( "Paused_Time" ).Value;
         // StartTime has no presence check, so Save needs this element; StartTimeSpecified is then
         // set unconditionally.
         results.StartTime = XmlConvert.ToDateTime( Results.Element( "StartTime" ).Value, XmlDateTimeSerializationMode.Unspecified );
         results.StartTimeSpecified = true;
         results.StartVoltageSpecified = Results.Element( "StartVoltage" ) != null;
         if( results.StartVoltageSpecified )
            results.StartVoltage = XmlConvert.ToDouble( Results.Element( "StartVoltage" ).Value );
         if( Results.Element( "Temperature" ) != null && Results.Element( "Temperature" ).Value != string.Empty )
         {
            GuiXmlDocument.Temperature temp = new GuiXmlDocument.Temperature();
            // A comma is turned into a point before the invariant parse, so "21,5" is read as 21.5.
            double value = XmlConvert.ToDouble( Results.Element( "Temperature" ).Value.Replace( ",", "." ) );
            if( Results.Element( "Temperature" ).Attribute( "Unit" ) != null )
            {
               // A Unit of F, in any case, is converted to Celsius and rounded to whole degrees.
               // For example, 70 gives 5/9 × 38 ≈ 21.1, stored as 21. Any other member keeps the
               // value as is, and unit text that names no member throws.
               if( (GuiXmlDocument.TemperatureUnit)Enum.Parse( typeof( GuiXmlDocument.TemperatureUnit ), Results.Element( "Temperature" ).Attribute( "Unit" ).Value, true ) == GuiXmlDocument.TemperatureUnit.F )
               {
                  temp.Value = 5.0 / 9.0 * ( value - 32 );
                  temp.Value = Math.Round( temp.Value, 0 );
               }
               else
               {
                  temp.Value = value;
               }
            }
            else
            {
               temp.Value = value;
            }
            results.Temperature = temp;
         }
         if( Results.Element( "Tested_by" ) != null )
            results.Tested_by = Results.Element( "Tested_by" ).Value;
         // Each list is copied into an array of its own length, so empty lists produce empty
         // arrays.
         GuiXmlDocument.IndexedDouble[] endCellVoltageArray = new GuiXmlDocument.IndexedDouble[endCellVoltages.Count];
         GuiXmlDocument.IndexedDouble[] openCellVoltageArray = new GuiXmlDocument.IndexedDouble[openCellVoltages.Count];
         GuiXmlDocument.IndexedDouble[] floatCellVoltageArray = new GuiXmlDocument.IndexedDouble[floatCellVoltages.Count];
         GuiXmlDocument.TestEvent[] eventsArray = new GuiXmlDocument.TestEvent[events.Count];
         GuiXmlDocument.TimeSeries[] timeSeriesArray = new GuiXmlDocument.TimeSeries[timeSeriesList.Count];

         index = 0;
         foreach (var item in endCellVoltages)
         {
            endCellVoltageArray[index++] = item;
         }
         index = 0;
         foreach( var item in openCellVoltages )
         {
            openCellVoltageArray[index++] = item;
         }
         index = 0;
         foreach (var item in floatCellVoltages)
         {
            floatCellVoltageArray[index++] = item;
         }
         index = 0;
         foreach( var item in events )
         {
            eventsArray[index++] = item;
         }
         index = 0;
         foreach( var item in timeSeriesList )
         {
            timeSeriesArray[index++] = item;
         }
         results.EndCellVoltage = endCellVoltageArray;
         results.OpenCellVoltage = openCellVoltageArray;
         results.FloatCellVoltage = floatCellVoltageArray;
         results.Event = eventsArray;
         results.TimeSeries = timeSeriesArray;
         test.Results = results;

         // Only this call writes to path; an exception in any earlier step stops Save before
         // anything is written.
         test.SaveXml( path );
      }
      
      /// <summary>
      /// Unlike the other enum parses in Save, this one is case-sensitive and does not fail on an
      /// unknown name. It prints the text to the console and falls back to Time_Manual. Digit text
      /// such as "7" parses to that numeric value even if no member has it.
      /// </summary>
      private GuiXmlDocument.Correction_Method ConvertCorrectionMethodToXml(string correctionMethodString)
      {
         var correctionmethod = GuiXmlDocument.Correction_Method.Time_Manual;
         try
         {
            correctionmethod = (GuiXmlDocument.Correction_Method)Enum.Parse( typeof( GuiXmlDocument.Correction_Method ), correctionMethodString );
         }
         catch( ArgumentException )
         {
            Console.WriteLine( "'{0}' is not a member of the Correction_Method enumeration.", correctionMethodString );
         }
         return correctionmethod;
      }
      #endregion
     


      /// <summary>
      /// The getter lists Label and value pairs of the IDField elements that carry a Label, in
      /// document order, ignoring their Index.
      /// </summary>
      public List<IDField> IDFields
      {
         get
         {
             return (from x in Battery.Elements("IDField").Where(x => x.Attribute("Label") != null)
                         select new IDField(x.Attribute("Label").Value, x.Value)).ToList();
         }

         // Replaces all IDField children after making sure Battery exists under the root, so
         // Battery returns the real element. Entries with a blank key or value are skipped but
         // still use up their position, so Index records the position in the given list. For
         // example, entries (A,1), (blank), (C,3) give Index 0 and 2.
         set
         {
            if( document.Root.Elements( "Battery" ).FirstOrDefault() == null ) //Battery
            {
               document.Root.Add( new XElement( "Battery" ) );
            }
            Battery.Elements().Where(x => x.Name == "IDField").Remove(); //Delete already existing IDFields 
            for (int i = 0; i < value.Count; i++ )
            {
               if( string.IsNullOrWhiteSpace( value[i].Key ) || string.IsNullOrWhiteSpace( value[i].Value ) ) 
                  continue; //Skip empty fields
               XElement field = XNode( "IDField", value[i].Value );
               field.SetAttributeValue( "Label", value[i].Key );
               field.SetAttributeValue( "Index", i );
               Battery.Add( field );
            }
         }
      }

      public string CorrectionMethod
      {
         get
         {
            return FieldValue(Settings.Elements( "Correction_Method" ).FirstOrDefault());
         }
      }

      public string CorrectionFactor
      {
         get
         {
            return FieldValue(Results.Elements( "Correction_Factor" ).FirstOrDefault());
         }
      }

      public string BatteryType
      {
         get
         {
            return FieldValue(Battery.Elements( "Battery_Type" ).FirstOrDefault());
         }
         set
         {
            SetBatteryField( "Battery_Type", value );
         }
      }

      /// <summary>
      /// Defaults to "C" when there is no Temperature element or it has no Unit attribute;
      /// otherwise returns the attribute text as written.
      /// </summary>
      public string TemperatureUnit
      {
         get
         {
            if( Results.Element( "Temperature" ) != null )
            {
               if( Results.Element( "Temperature" ).Attribute( "Unit" ) != null )
               {
                  return FieldValue(Results.Elements("Temperature").Attributes("Unit").FirstOrDefault());
               }
            }
            return "C";
         }
         set
         {
            // Set unit also for temperature before setting it's value
            SetResultsFieldAttribute( "Temperature", "Unit", value );
         }
      }

      /// <summary>
      /// True only when both strings parse as dates under the current culture and give the same
      /// value. DateTime equality compares ticks only, so Kind is ignored; the isDate2 != false
      /// test is the same as testing isDate2.
      /// </summary>
      private bool DatesAreEqual( string date1, string date2 )
      {
         DateTime outDate1;
         DateTime outDate2;

         bool isDate1 = DateTime.TryParse( date1, out outDate1 );
         bool isDate2 = DateTime.TryParse( date2, out outDate2 );


         if( isDate1 && isDate2 != false && ( outDate1 == outDate2 ) )
         {
            return true;
         }
         else
         {
            return false;
         }


      }

      /// <summary>
      /// Sets one attribute on a Results field, creating the section and field as needed; the
      /// TemperatureUnit setter uses it.
      /// </summary>
      private void SetResultsFieldAttribute( string field, string fieldAttribute, string value )
      {
         SetXFieldAttribute( "Results", field, fieldAttribute, value );
      }

      /// <summary>
      /// Works like SetXField but writes an attribute. A new field gets empty text plus the
      /// attribute, and an existing field gets its attribute overwritten or added. Existing text is
      /// left alone, so a Temperature value set earlier keeps its number when the unit changes.
      /// </summary>
      private void SetXFieldAttribute( string sectionName, string fieldName, string fieldAttribute, string value )
      {
         XElement section = document.Descendants( sectionName ).FirstOrDefault();

         if( section == null )
         {
            document.Root.Add( new XElement( sectionName ) );
            section = document.Descendants( sectionName ).FirstOrDefault();
         }

         if( section.Elements( fieldName ).FirstOrDefault() == null )
         {
            var field = XNode( fieldName, string.Empty );
            field.SetAttributeValue( fieldAttribute, value );
            section.Add( field );
         }
         else
         {
            if( section.Element( "Temperature" ).Attribute( fieldAttribute ) != null )
            {
               section.Element( fieldName ).Attribute( fieldAttribute ).Value = value;
            }
            else
            {
               section.Element( fieldName ).Add( new XAttribute( fieldAttribute, value ) );
            }
         }
      }

      #endregion
   }
}
