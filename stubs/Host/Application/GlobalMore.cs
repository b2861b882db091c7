// Stand-in for more of the host's Global class and kernel classes: enum names, encrypted fields,
// code access permissions and the form JSON serializer. Not the host itself.
using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static partial class Global
    {
        public static int enumName2Id(string name) => Ids.Get("enum:" + name);
        public static string enum2Symbol(int enumId, int value)
        {
            Type t = PredefinedFunctions.FindEnum(Ids.Name(enumId));
            return t == null ? value.ToString() : Enum.GetName(t, value) ?? "";
        }

        static readonly byte[] sessionKey = RandomNumberGenerator.GetBytes(32);

        /// <summary>Edit method of an encrypted field: set encrypts the value into the field (a container), get decrypts it.</summary>
        public static string editEncryptedField(Common record, string value, int fieldId, bool set)
        {
            using var aes = Aes.Create();
            aes.Key = sessionKey;
            if (set)
            {
                aes.GenerateIV();
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(value ?? ""), aes.IV);
                record.FieldSet(new object[] { Convert.ToBase64String(aes.IV), Convert.ToBase64String(cipher) }, fieldId);
                return value ?? "";
            }
            var stored = record.Field(fieldId) as object[];
            if (stored == null || stored.Length != 2) return "";
            return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String((string)stored[1]), Convert.FromBase64String((string)stored[0])));
        }
    }

    public enum InteropKind { ClrInterop, ComInterop, DllInterop }

    /// <summary>Code access permissions: asserted and reverted, nothing is enforced here.</summary>
    public class CodeAccessPermission : XppObjectBase
    {
        public void assert() { }
        public static void revertAssert() { }
    }

    public class InteropPermission : CodeAccessPermission
    {
        public InteropPermission(InteropKind kind) { }
    }

    public static class FormJsonSerializer
    {
        /// <summary>The class of that id, read from JSON.</summary>
        public static object deserializeObjectStrict(int classId, string json)
            => System.Text.Json.JsonSerializer.Deserialize(json, Ids.FindType(Ids.Name(classId)), new System.Text.Json.JsonSerializerOptions { IncludeFields = true });
    }
}
