/*
 * Defines four plain enums whose values start at zero in declaration order, so reordering members
 * changes their numeric values.
 */
namespace ResourceTools {
    public enum DbConfigType {
        Add,
        Update
    }

    public enum DbType {
        MySql,
        MSSQL
    }

    public enum ConfigType {
        Basic,
        Database,
        JavaDataGenerate,
        AsDataGenerate,
        JavaMessageGenerate,
        AsMessageGenerate
    }

    public enum DisorderEncryptType {
        Version,
        CRC32,
        MD5,
        SHA1
    }
}
