using UnityEngine;

public class barrel : MonoBehaviour
{

    // Use this for initialization
    public void Start()
    {
    }

    // Update is called once per frame
    public void Update()
    {

    }

    public void OnTriggerEnter(Collider otroObjeto)
    {
    }
}
