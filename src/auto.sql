CREATE TABLE auto (eladási_ár NUMBER, státusz VARCHAR2(50));
