// Stand-in for the host platform: text resources, the component container and its start-up
// registration, the entity activator and the in-memory entity managers. Plain behaviour only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Model.Services;

namespace EleWise.ELMA
{
	/// <summary> Localized text; the stand-in has no catalogue, so each text is its own translation. </summary>
	public static class SR
	{
		public static string T(string text) { return text; }
		public static string M(string text) { return text; }
		public static string Back { get { return T("Назад"); } }
	}
}

namespace EleWise.ELMA.ComponentModel
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ComponentAttribute : Attribute { }

	/// <summary>
	/// The host's start-up: one instance of each [Component] class and each EntityManager subclass of
	/// the host and the given module assemblies, under its interfaces and base types, and a plain
	/// manager for each entity interface that has none; then public settable properties whose type
	/// is registered are filled.
	/// </summary>
	public static class ComponentManager
	{
		internal static Dictionary<Type, List<object>> Services = new Dictionary<Type, List<object>>();

		/// <summary> The module assemblies given to the last Start. </summary>
		public static Assembly[] Modules = new Assembly[0];

		public static void Start(params Assembly[] modules)
		{
			var services = new Dictionary<Type, List<object>>();
			var instances = new List<object>();
			var types = modules.Concat(new[] { typeof(ComponentManager).Assembly }).Distinct().SelectMany(a => a.GetTypes()).ToList();
			foreach (var type in types)
			{
				if (type.IsAbstract || type.IsGenericTypeDefinition || !(type.IsDefined(typeof(ComponentAttribute), false) || IsManager(type)))
					continue;
				var instance = Activator.CreateInstance(type, true);
				instances.Add(instance);
				for (var t = type; t != null && t != typeof(object); t = t.BaseType)
					Add(services, t, instance);
				foreach (var i in type.GetInterfaces())
					Add(services, i, instance);
			}
			foreach (var manager in types.Where(t => t.IsInterface && typeof(IEntity<long>).IsAssignableFrom(t)).Select(t => typeof(EntityManager<,>).MakeGenericType(t, typeof(long))))
				if (!services.ContainsKey(manager))
					Add(services, manager, Activator.CreateInstance(manager));
			Services = services;
			Modules = modules;
			foreach (var instance in instances)
				foreach (var p in instance.GetType().GetProperties().Where(p => p.CanWrite && p.GetSetMethod() != null && services.ContainsKey(p.PropertyType)))
					if (p.GetValue(instance, null) == null)
						p.SetValue(instance, services[p.PropertyType][0], null);
		}

		static bool IsManager(Type type)
		{
			for (var t = type.BaseType; t != null; t = t.BaseType)
				if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(EntityManager<,>))
					return true;
			return false;
		}

		static void Add(Dictionary<Type, List<object>> services, Type type, object instance)
		{
			List<object> list;
			if (!services.TryGetValue(type, out list))
				services[type] = list = new List<object>();
			list.Add(instance);
		}
	}
}

namespace EleWise.ELMA.Services
{
	/// <summary> Reads the container filled by ComponentManager.Start. </summary>
	public static class Locator
	{
		public static T GetService<T>() where T : class
		{
			List<object> list;
			return ComponentManager.Services.TryGetValue(typeof(T), out list) ? (T)list[0] : null;
		}

		public static T GetServiceNotNull<T>() where T : class
		{
			var service = GetService<T>();
			if (service == null)
				throw new InvalidOperationException("Service " + typeof(T).FullName + " is not registered");
			return service;
		}

		public static IEnumerable<T> GetServices<T>()
		{
			List<object> list;
			return ComponentManager.Services.TryGetValue(typeof(T), out list) ? list.Cast<T>() : Enumerable.Empty<T>();
		}
	}
}

namespace EleWise.ELMA.Helpers
{
	public static class EmptyArray<T>
	{
		public static readonly T[] Instance = new T[0];
	}
}

namespace EleWise.ELMA.Model.Services
{
	/// <summary> Finds and creates the class that implements an entity interface. </summary>
	public static class InterfaceActivator
	{
		public static Type TypeOf<T>() { return TypeOf(typeof(T)); }

		private static readonly System.Collections.Concurrent.ConcurrentDictionary<Type, Type> Found = new System.Collections.Concurrent.ConcurrentDictionary<Type, Type>();

		/// <summary> Scans the loaded assemblies once per interface; only a found class is kept. </summary>
		public static Type TypeOf(Type type)
		{
			if (!type.IsInterface)
				return type;
			Type found;
			if (Found.TryGetValue(type, out found))
				return found;
			found = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(Types)
				.FirstOrDefault(t => t.IsClass && !t.IsAbstract && type.IsAssignableFrom(t));
			return found == null ? null : Found.GetOrAdd(type, found);
		}

		static IEnumerable<Type> Types(Assembly assembly)
		{
			try { return assembly.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
		}

		public static T Create<T>() { return (T)Activator.CreateInstance(TypeOf<T>()); }

		public static Guid UID<T>(bool fromInterface) { return UID(typeof(T)); }

		/// <summary> A type's uid, made from its full name (Mono gives interfaces no GUID). </summary>
		public static Guid UID(Type type)
		{
			using (var md5 = System.Security.Cryptography.MD5.Create())
				return new Guid(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(type.FullName)));
		}
	}
}

namespace EleWise.ELMA.Model.Entities
{
	public interface IEntity { }

	public interface IIdentified { }

	public interface IEntity<TId> : IEntity
	{
		TId Id { get; set; }
	}

	public interface INamedEntity : IEntity<long>
	{
		string Name { get; set; }
	}

	public interface IHasAudit
	{
		DateTime CreationDate { get; set; }
		Security.Models.IUser CreationAuthor { get; set; }
	}

	/// <summary> A new entity of the interface T, created through InterfaceActivator. </summary>
	public class InstanceOf<T>
	{
		private readonly T _new = InterfaceActivator.Create<T>();

		public T New { get { return _new; } }
	}
}

namespace EleWise.ELMA.Model.Managers
{
	/// <summary> Keeps the entities in memory; saving a new one gives it the next id from 1. </summary>
	public class EntityManager<T, TId> where T : class, IEntity<TId>
	{
		private readonly List<T> _items = new List<T>();
		private long _lastId;

		public virtual void Save(T entity)
		{
			lock (_items)
			{
				if (_items.Contains(entity))
					return;
				if (Equals(entity.Id, default(TId)))
					entity.Id = (TId)Convert.ChangeType(++_lastId, typeof(TId));
				_items.Add(entity);
			}
		}

		public T LoadOrNull(TId id)
		{
			lock (_items)
				return _items.FirstOrDefault(e => Equals(e.Id, id));
		}

		public T Load(TId id)
		{
			var entity = LoadOrNull(id);
			if (entity == null)
				throw new KeyNotFoundException(typeof(T).Name + " " + id + " not found");
			return entity;
		}

		public IList<T> FindAll()
		{
			lock (_items)
				return _items.ToList();
		}
	}
}
