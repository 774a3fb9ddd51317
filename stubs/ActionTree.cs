// A small working stand-in for the ActionTree framework, written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace ActionTree
{
    public interface IComponent
    {
    }

    public class IntValue : IComponent
    {
        public int value;
    }

    public sealed class MainThreadAttribute : Attribute
    {
    }

    internal interface IProvider
    {
        object Make();
    }

    public class CmpProvider<T> : MonoBehaviour, IProvider where T : new()
    {
        public T value = new T();

        object IProvider.Make() => value;
    }

    public class TreeProvider<T> : MonoBehaviour, IProvider where T : ATree, new()
    {
        object IProvider.Make() => new T();
    }

    public abstract class ATree
    {
        public bool Condition;
        protected internal Driver driver;

        public abstract void Do();
    }

    public class Entity : Dictionary<Type, object>
    {
        internal readonly List<ATree> trees = new();

        public T Get<T>() => (T)this.GetValueOrDefault(typeof(T));
    }

    public class Target
    {
        public Entity value;

        public T Get<T>() => value.Get<T>();
    }

    public class TriggerColiders : List<Collider>
    {
    }

    public class GameObjectProxy
    {
        public GameObject target;
    }

    public class UnityParent
    {
        public Transform value;
    }

    public class UnityEntity : MonoBehaviour
    {
        public Entity entity;
    }

    public class Driver
    {
        private readonly List<Entity> entities = new();

        public Entity Add(GameObject go)
        {
            var entity = new Entity();
            go.AddComponent<UnityEntity>().entity = entity;
            var made = go.components.OfType<IProvider>().Select(p => p.Make()).ToList();
            made.AddRange(new object[] { new GameObjectProxy { target = go }, new UnityParent { value = go.transform.parent }, new Target(), new TriggerColiders() });
            made.Where(m => m is not ATree).ToList().ForEach(m => entity[m.GetType()] = m);
            foreach (var tree in made.OfType<ATree>())
            {
                tree.driver = this;
                foreach (var field in tree.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => entity.ContainsKey(f.FieldType)))
                {
                    field.SetValue(tree, entity[field.FieldType]);
                }
                entity.trees.Add(tree);
            }
            entities.Add(entity);
            return entity;
        }

        public void Update()
        {
            foreach (var entity in entities)
            {
                foreach (var tree in entity.trees)
                {
                    tree.Do();
                    if (!tree.Condition)
                    {
                        break;
                    }
                }
            }
        }

        public void Foreach<T1, T2>(Func<T1, T2, bool> action)
        {
            foreach (var entity in entities)
            {
                if (entity.Get<T1>() is T1 first && entity.Get<T2>() is T2 second && !action(first, second))
                {
                    return;
                }
            }
        }
    }
}
