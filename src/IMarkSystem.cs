/*
 * Defines a registry contract for marks carrying an id, world position and payload, plus a
 * concrete mark whose equality and hashing depend only on its counter-assigned id.
 */
using UnityEngine;

#nullable enable
namespace ElvaTro.MarkSystem
{
    public interface IMarkSystem
    {
        public void Register(IMarkObject markObject);
        public void UnRegister(IMarkObject markObject);
    }

    public interface IMarkObject
    {
        public int Id { get; }
        public Vector3 Position { get; }
        public object Object { get; }
    }

    public class MarkObject : IMarkObject
    {
        static int count;

        /// <summary>
        /// The first instance gets 0, the next 1, and so on.
        /// </summary>
        public int Id { get; } = count++;

        public override bool Equals(object obj)
        {
            // Position and Object are ignored, so only the same Id matches.
            if (obj is not MarkObject other) return false;

            return other.Id == Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public Vector3 Position { get; set; }
        public object Object { get; set; }
    }
}
