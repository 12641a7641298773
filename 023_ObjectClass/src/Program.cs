/*
 * Builds a small family of Prototype objects by cloning a parent and then changing Class and
 * State, so each copy starts from its parent's values.
 */
namespace ObjectClass
{
    class Program
    {
        static void Main()
        {
            // Создание экземпляра прототипа.
            Prototype subject = new Prototype();

            subject.Class = "Биологическая система";
            // The empty string gives later clones a starting State to append to with +=.
            subject.State = "";

            // Клонирование объекта subject
            Prototype man = subject.Clone();
            man.Class = "Человек";
            // Изменение состояния
            man.State += "Общие признаки человека";

            Prototype manSpecial = man.Clone();
            manSpecial.Class = "Мужчина";
            manSpecial.State += "Мужские признаки";

            // Cloning man again gives woman the same starting State as manSpecial, and its += does
            // not affect manSpecial.
            Prototype woman = man.Clone();
            woman.Class = "Женщина";
            woman.State += "Женские признаки";

            Prototype adam = man.Clone();
            // Plain assignment replaces the inherited State instead of appending, while Class
            // stays "Человек".
            adam.State = "Адам";

            Prototype eve = adam.Clone();
            eve.State = "Ева";

        }
    }
}
