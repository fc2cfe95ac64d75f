/*
 * Control runs from the single argument to a type lookup, then through JSON binding and
 * validation, into one ResultApiItem that gathers either the bound model or the errors. That item
 * is printed as indented JSON. The exit code is 2 for a bad argument, 1 when any error was
 * collected and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Mt940.Models.Example
{
    /// <summary>
    /// Does a caller's part: binds a JSON body from standard input to the named type, validates it
    /// as a web API's model validation does and prints the ResultApiItem it would answer with.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The name is looked up only in the assembly that holds ResultApiItem, and an unknown
            // name gives null. With no argument or with two or more arguments the type is also
            // null, so each of these cases prints the usage line.
            Type? type = args.Length == 1 ? typeof(ResultApiItem).Assembly.GetType("Mt940.Models." + args[0]) : null;
            if (type == null)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- NAME < body.json  (NAME: a type under Mt940.Models, e.g. GenerateZgodyUrlMV)");
                return 2;
            }

            var result = new ResultApiItem();
            try
            {
                var readOptions = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
                object model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, readOptions)
                    ?? throw new JsonException("The body is null.");
                var results = new List<ValidationResult>();
                // Data is set only when every attribute passes, because validateAllProperties
                // makes the validator run all attributes and not only Required.
                if (Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true))
                    result.Data = model;
                // Each failure becomes a 400 Error, and a message that is null is stored as an
                // empty string.
                foreach (var failed in results)
                    result.Errors.Add(new Error(400, failed.ErrorMessage ?? string.Empty));
            }
            catch (JsonException e)
            {
                // Malformed JSON and a literal null body both end up here as one 400 error, and
                // Data stays null.
                result.Errors.Add(new Error(400, e.Message));
            }

            var writeOptions = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
            Console.WriteLine(JsonSerializer.Serialize(result, writeOptions));
            return result.Errors.Count == 0 ? 0 : 1;
        }
    }
}
