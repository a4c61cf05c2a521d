// A plain stand-in for the Unity engine, not the engine: only the members that src/myManager.cs
// and the example call, enough for the game to run without Unity.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine{
    public class Component{
        public GameObject gameObject;
        public Transform transform{ get{ return gameObject.transform; } }

        public T GetComponent<T>(){
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component{}

    public class Transform : Component{
        private List<Transform> children=new List<Transform>();

        public Transform GetChild(int index){
            return children[index];
        }

        public void SetParent(Transform parent){
            parent.children.Add(this);
        }
    }

    public class GameObject{
        private List<Component> components=new List<Component>();
        public Transform transform;
        public bool activeSelf{ get; private set; }=true;

        public GameObject(){
            transform=AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new(){
            T component=new T();
            component.gameObject=this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>(){
            foreach (Component component in components){
                if (component is T found) return found;
            }
            return default(T);
        }

        public void SetActive(bool value){
            activeSelf=value;
        }

        // Calls the method of that name, public or private, on every component that has one.
        public void SendMessage(string methodName){
            foreach (Component component in components){
                component.GetType().GetMethod(methodName, BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }
}

namespace UnityEngine.UI{
    public class Text : Component{
        public string text="";
    }

    public class Button : Component{
        public bool interactable=true;
    }
}

namespace UnityEngine.SceneManagement{
    public static class SceneManager{
        // The build list: the host puts a builder for each scene here, scene 0 first.
        public static List<Action> buildList=new List<Action>();

        public static void LoadScene(int sceneBuildIndex){
            buildList[sceneBuildIndex]();
        }
    }
}
