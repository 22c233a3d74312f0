using System;

namespace InterFacePoint
{
    /// <summary>
    /// Описание свойства параметра для файла конфигурации: имя, только ли для чтения и подсказка.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyFileConfAttribute : Attribute
    {
        public readonly string Имя;
        public readonly bool IsReadOnly;
        public readonly string Подсказка;

        public PropertyFileConfAttribute(string имя, bool isReadOnly) : this(имя, isReadOnly, "") { }

        public PropertyFileConfAttribute(string имя, bool isReadOnly, string подсказка)
        {
            Имя = имя;
            IsReadOnly = isReadOnly;
            Подсказка = подсказка;
        }
    }

    /// <summary>
    /// Имя класса, под которым он выгружается в файл конфигурации.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FileConfExportUtAttribute : Attribute
    {
        public readonly string Имя;

        public FileConfExportUtAttribute(string имя)
        {
            Имя = имя;
        }
    }
}
