/*
 * Adds readable descriptions to generated schemas. It first walks the registered PLC actions: each
 * action's schema gets the action's description, and each parameter property gets a description.
 * It then looks up a fixed set of PLC types and applies the static name-to-text tables below.
 * Schemas and properties that cannot be found are skipped, so the filter only changes descriptions
 * and never adds entries. Property names are matched through the schema extensions, which ignore
 * case by default.
 */
using ALVEZO.Ellevia.PLC;
using SynoTra.Common;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace SynoTra.Swagger
{
    public class SwaggerEnrichPLCTypesDocFilter : IDocumentFilter
    {
        /// <summary>
        /// Keys come from nameof, so renaming a member of the PLC type changes the key with it.
        /// Because matching ignores case, the C# name "ChannelID" still matches a camel-cased
        /// "channelID" property.
        /// </summary>
        private static readonly Dictionary<string, string> PlcMCID_Descriptions = new Dictionary<string, string>()
        {
           { nameof(TPlcMediaChannelID.ChannelID), "Channel ID (optional)" },
           { nameof(TPlcMediaChannelID.ChannelName), "Channel name (optional)" },
           { nameof(TPlcMediaChannelID.GlobalNo), "Global number (unique)" },
        };

        private static readonly Dictionary<string, string> PlcETID_Descriptions = new Dictionary<string, string>()
        {
           { nameof(TPlcEventTypeID.EventTypeID), "Event type ID" },
           { nameof(TPlcEventTypeID.EventName), "Event name (unique)" }
        };

        private static readonly Dictionary<string, string> PlcRID_Descriptions = new Dictionary<string, string>()
        {
           { nameof(TPlcResourceID.ResourceID), "Resource ID" },
           { nameof(TPlcResourceID.ResourceName), "Resource name" }
        };

        private static readonly Dictionary<string, string> PlcRect_Descriptions = new Dictionary<string, string>()
        {
           { nameof(TPlcRect.Top), "Top" },
           { nameof(TPlcRect.Left), "Left" },
           { nameof(TPlcRect.Bottom), "Bottom" },
           { nameof(TPlcRect.Right), "Right" }
        };

        private static readonly Dictionary<string, string> PlcVRD_Descriptions = new Dictionary<string, string>()
        {
           { nameof(TPlcVideoResultData.Color), "Color" },
           { nameof(TPlcVideoResultData.Text), "Text" }
        };

        private static readonly Dictionary<string, string> PlcAEDR_Descriptions = new Dictionary<string, string>()
        {
           { nameof(TPlcActionEventDataRecord.EventDataID), "Database field 'EventDataID'" },
           { nameof(TPlcActionEventDataRecord.EventID), "Database field 'EventID'" },
           { nameof(TPlcActionEventDataRecord.EventDataKind), "Database field 'EventDataKind'" },
           { nameof(TPlcActionEventDataRecord.EventDataTime), "Database field 'EventDataTime'" },
           { nameof(TPlcActionEventDataRecord.EventInt32_A), "Database field 'EventInt32_A'" },
           { nameof(TPlcActionEventDataRecord.EventInt32_B), "Database field 'EventInt32_B'" },
           { nameof(TPlcActionEventDataRecord.EventInt32_C), "Database field 'EventInt32_C'" },
           { nameof(TPlcActionEventDataRecord.EventInt32_D), "Database field 'EventInt32_D'" },
           { nameof(TPlcActionEventDataRecord.EventInt64_A), "Database field 'EventInt64_A'" },
           { nameof(TPlcActionEventDataRecord.EventInt64_B), "Database field 'EventInt64_B'" },
           { nameof(TPlcActionEventDataRecord.EventInt64_C), "Database field 'EventInt64_C'" },
           { nameof(TPlcActionEventDataRecord.EventInt64_D), "Database field 'EventInt64_D'" },
           { nameof(TPlcActionEventDataRecord.EventString_A), "Database field 'EventString_A'" },
           { nameof(TPlcActionEventDataRecord.EventString_B), "Database field 'EventString_B'" },
           { nameof(TPlcActionEventDataRecord.EventString_C), "Database field 'EventString_C'" },
           { nameof(TPlcActionEventDataRecord.EventString_D), "Database field 'EventString_D'" },
           { nameof(TPlcActionEventDataRecord.EventTime_A), "Database field 'EventTime_A'" },
           { nameof(TPlcActionEventDataRecord.EventTime_B), "Database field 'EventTime_B'" },
           { nameof(TPlcActionEventDataRecord.FirstUser), "Database field 'FirstUser'" },
           { nameof(TPlcActionEventDataRecord.SecondUser), "Database field' SecondUser'" },
           { nameof(TPlcActionEventDataRecord.WindowsHost), "Database field 'WindowsHost'" },
           { nameof(TPlcActionEventDataRecord.WindowsUser), "Database field 'WindowsUser'" }
        };

        public void Apply(OpenApiDocument openapiDoc, DocumentFilterContext context)
        {
            var schemaRepository = context.SchemaRepository;

            // Runs before the PLC type lookups, and only changes schemas whose keys match a
            // registered action name.
            UpdateActionDescriptions(schemaRepository);

            // PLC types

            OpenApiSchema? mcidSchema = schemaRepository.FindSchema<TPlcMediaChannelID>();
            // Each PLC type is looked up by its CLR type; when the repository holds nothing for
            // that type, this step is skipped.
            if (mcidSchema != null)
                mcidSchema.UpdateDescriptions(PlcMCID_Descriptions);

            OpenApiSchema? etidSchema = schemaRepository.FindSchema<TPlcEventTypeID>();
            if (etidSchema != null)
                etidSchema.UpdateDescriptions(PlcETID_Descriptions);

            OpenApiSchema? ridSchema = schemaRepository.FindSchema<TPlcResourceID>();
            if (ridSchema != null)
                ridSchema.UpdateDescriptions(PlcRID_Descriptions);

            OpenApiSchema? rectSchema = schemaRepository.FindSchema<TPlcRect>();
            if (rectSchema != null)
                rectSchema.UpdateDescriptions(PlcRect_Descriptions);

            OpenApiSchema? vrdSchema = schemaRepository.FindSchema<TPlcVideoResultData>();
            if (vrdSchema != null)
                vrdSchema.UpdateDescriptions(PlcVRD_Descriptions);

            OpenApiSchema? aedSchema = schemaRepository.FindSchema<TPlcActionEventDataRecord>();
            // Returning here has the same effect as the null checks above, because this is the
            // last step.
            if (aedSchema == null)
                return;

            aedSchema.UpdateDescriptions(PlcAEDR_Descriptions);
        }

        /// <summary>
        /// Pairs each registered action with the schema whose key equals the action name ignoring
        /// case, so an action "SetValue" updates a schema keyed "setValue". Actions without a
        /// matching schema are skipped.
        /// </summary>
        private static void UpdateActionDescriptions(SchemaRepository schemaRepository)
        {
            foreach(var actionInfo in PLCInfo.Registration.Actions)
            {
                // FirstOrDefault on the dictionary yields a default pair with a null Value when
                // nothing matches, which the next check catches. If several keys differ only in
                // case, the first in enumeration order is used.
                var schemaItem = schemaRepository.Schemas.FirstOrDefault(x => x.Key.ToLower() == actionInfo.Name.ToLower());
                if (schemaItem.Value == null)
                    continue;

                schemaItem.Value.Description = actionInfo.Description;

                foreach (var paramInfo in actionInfo.Parameters)
                {
                    // A parameter whose Description is "Target speed" gets that text. One with a
                    // null or empty Description falls back to its PlainName.
                    string propDescription = !string.IsNullOrEmpty(paramInfo.Description) ? paramInfo.Description : paramInfo.PlainName;
                    // The parameter is matched to a property by Name, ignoring case; a parameter
                    // with no such property is left out.
                    schemaItem.Value.UpdateDescription(paramInfo.Name, propDescription);
                }
            }
        }

    }
}
