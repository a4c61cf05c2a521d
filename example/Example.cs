using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// Does the engine's part for scene 0: builds its objects, starts myManager, and turns typed lines
// into clicks.
public static class Example{
    public static myManager manager;

    // Builds what scene 0 holds and wires it into myManager, as the editor would.
    public static void Build(){
        GameObject board=new GameObject();
        manager=board.AddComponent<myManager>();
        manager.buttons=new GameObject[9];
        for (int i=0; i<9; i++){
            manager.buttons[i]=new GameObject();
            manager.buttons[i].AddComponent<Button>();
            AddLabel(manager.buttons[i]);
        }
        manager.text=new GameObject().AddComponent<Text>();
        manager.panel=new GameObject();
        AddLabel(manager.panel);
        manager.panel.SetActive(false);
        board.SendMessage("Start");
    }

    private static void AddLabel(GameObject parent){
        GameObject label=new GameObject();
        label.AddComponent<Text>();
        label.transform.SetParent(parent.transform);
    }

    // A square number clicks that square while its button is interactable; r clicks the panel's
    // restart button while the panel is shown.
    public static void Type(string line){
        line=line.Trim();
        if (line=="r" && manager.panel.activeSelf){
            manager.Restart();
        }else if (line.Length==1 && line[0]>='0' && line[0]<='8'){
            GameObject square=manager.buttons[line[0]-'0'];
            if (square.GetComponent<Button>().interactable){
                manager.Click(square);
            }
        }
    }

    private static void Print(){
        Console.WriteLine(manager.text.text);
        for (int row=0; row<9; row+=3){
            string[] marks=new string[3];
            for (int column=0; column<3; column++){
                string mark=manager.buttons[row+column].transform.GetChild(0).GetComponent<Text>().text;
                marks[column]=mark=="" ? (row+column).ToString() : mark;
            }
            Console.WriteLine(string.Join(" ", marks));
        }
        if (manager.panel.activeSelf){
            Console.WriteLine(manager.panel.transform.GetChild(0).GetComponent<Text>().text);
        }
        Console.WriteLine();
    }

    public static void Main(){
        SceneManager.buildList.Add(Build);
        SceneManager.LoadScene(0);
        Print();
        string line;
        while ((line=Console.ReadLine())!=null){
            Type(line);
            Print();
        }
    }
}
