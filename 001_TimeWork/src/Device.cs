using System;

namespace TimeWork
{
    /// <summary>A kind of Araz reader that cls_araz's Devices list offers: its number, name and SDK type.</summary>
    public class Device
    {
        public Device(int id, string name, Type type)
        {
            ID = id;
            Name = name;
            Type = type;
        }

        public int ID { get; private set; }
        public string Name { get; private set; }
        public Type Type { get; private set; }
    }
}
