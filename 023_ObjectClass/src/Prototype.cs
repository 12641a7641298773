namespace ObjectClass
{
    /// <summary>
    /// Copies share string references; strings are immutable, so editing one copy never alters
    /// another.
    /// </summary>
    class Prototype
    {
        public string Class { get; set; }       // Класс
        public string State { get; set; }       // Состояние

        /// <summary>
        /// Это извстный интерфейс пототипа, по которому проводим клонирование
        /// </summary>
        public Prototype Clone()
        {
            //поверхностное клонирование по типу или же каркас объекта
            return MemberwiseClone() as Prototype;
        }
    }
}
